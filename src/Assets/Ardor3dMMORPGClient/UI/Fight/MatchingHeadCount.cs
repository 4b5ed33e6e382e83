/*
 * Shows how many players are in matchmaking for the current game mode's map. The count is
 * refreshed on enable and again each time a countdown of m_IntervalSec seconds runs out in Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class MatchingHeadCount : MonoBehaviour {
	public Text m_labCount;
	public float m_IntervalSec;
	private float m_Delta;

	void Refresh()
	{
		if (m_labCount != null) {
			string text = Core.getLanguageText("TextMatchingHeadCount");
			string MapName = GameModeCtrler.GetInstance().GetMapName(GameModeCtrler.GetInstance().GetCurGameMode());
			m_labCount.text = string.Format(text, JalvoLia.JalvoLiaCore.getCore().getFightMatch().getMatchingPlayerCount(MapName).ToString());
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
