/*
 * Shows the online player count, formatted by Global.NumberToDisplay. It refreshes on enable and
 * then every m_IntervalSec seconds, 10 by default, when the countdown in Update runs out.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnlineHeadCount : MonoBehaviour {
	public Text m_labCount;
	float m_Delta;
	public float m_IntervalSec = 10f;

	void Refresh()
	{
		if (m_labCount != null) {
			string text = Core.getLanguageText("TextOnlineHeadCount");

			int count = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getOnlinePlayerCount();
			m_labCount.text = string.Format(text, Global.NumberToDisplay(count));
		}
	}

	void OnEnable()
	{
		m_Delta = m_IntervalSec;
		Refresh();
	}
	// Update is called once per frame
	void Update () {
		m_Delta -= Time.deltaTime;
		if (m_Delta < 0f)
		{
			Refresh();
			m_Delta = m_IntervalSec;
		}
	}
}
