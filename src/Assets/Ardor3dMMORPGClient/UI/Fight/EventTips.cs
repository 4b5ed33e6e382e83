using UnityEngine;

/// <summary>
/// Toggles the tips panel through two public handlers, one per state.
/// </summary>
public class EventTips : MonoBehaviour {

	public GameObject m_pnlTips;

	public void OnShowTips()
	{
		m_pnlTips.SetActive(true);	
	}
    public void OnHideTips()
    {
        m_pnlTips.SetActive(false);
    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
