/*
 * Turns the voice mic on or off from a toggle and shows the current mic level as scrollbar fill,
 * scaled against the loudest level seen, starting from 15000.
 */
using UnityEngine;
using UnityEngine.UI;

public class GVoiceMicVol : MonoBehaviour {
	public Scrollbar m_sbVol;
	public Toggle m_togVol;
	private int m_maxValue  = 15000;
	public void OnValueChange()
	{
		if (m_togVol != null && m_togVol.isOn)
		{
			GVoice.GetInstance().OpenMic();
		}
		else
		{
			GVoice.GetInstance().CloseMic();
		}
	}

	void Update()
	{
		int level = GVoice.GetInstance().GetMicLevel();

		// adjust
		m_maxValue = level > m_maxValue?level:m_maxValue;

		m_sbVol.size = Mathf.InverseLerp(0, m_maxValue, level);
	}
}
