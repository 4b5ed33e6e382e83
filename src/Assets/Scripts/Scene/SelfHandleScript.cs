/// <summary>
/// Hides the target object while this component is enabled and shows it again on disable, unless
/// one of the according objects is still active. Null entries are ignored, and an empty array
/// always lets the target show.
/// </summary>
public class SettingHideOrShow : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject m_TargetObject;
    public UnityEngine.GameObject[] m_AccordingObjects;

    // Use this for initialization
    void Start()
    {
    }

    void OnEnable()
    {
        Global.SetActive(m_TargetObject, false);
    }

    void OnDisable()
    {
        if (m_AccordingObjects.Length != 0 && CheckIfHasAccordings())
        {
            return;
        }
        Global.SetActive(m_TargetObject, true);
    }

    bool CheckIfHasAccordings()
    {
        for (int nLoop = 0; nLoop < m_AccordingObjects.Length; ++nLoop)
        {
            if (m_AccordingObjects[nLoop] != null && m_AccordingObjects[nLoop].activeSelf)
            {
                return true;
            }
        }
        return false;
    }
}
