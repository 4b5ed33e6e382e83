/// <summary>
/// Scales the three range marker objects (firing, damage and cover, in that order) to the given
/// sizes, then deactivates all three so they start hidden.
/// </summary>
public class TestRange : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject m_FiringRange;
    public UnityEngine.GameObject m_DamageRange;
    public UnityEngine.GameObject m_CoverRamge;

    //this function is used for initialize range
    public void Init(UnityEngine.Vector3 A, UnityEngine.Vector3 B, UnityEngine.Vector3 C)
    {
        m_FiringRange.transform.localScale = A;
        m_DamageRange.transform.localScale = B;
        m_CoverRamge.transform.localScale = C;

        Global.SetActive(this.m_FiringRange.gameObject, false);
        Global.SetActive(this.m_DamageRange.gameObject, false);
        Global.SetActive(this.m_CoverRamge.gameObject, false);
    }
}
