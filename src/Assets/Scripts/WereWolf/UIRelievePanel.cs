/*
 * Shows the ban notice: the panel is visible while the player is banned, and the label gives the
 * unban time and the remaining time. Update refreshes it once every m_IntervalSec seconds using a
 * countdown.
 */
using JalvoLia;
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIRelievePanel : MonoBehaviour {

    public Text m_labText;

    private String strFormat;
    private String strRelieveTime;

    public GameObject m_Panel;

    private float m_Delta = 0;
    public float m_IntervalSec = 1.0f;

	// Use this for initialization
	void Start () {
        // Unity runs OnEnable before Start on first activation, so the first Refresh has no format
        // and returns early; the label fills on the next tick.
        strFormat = Core.getLanguageText("TextRelieveTime");        
	}
	
    void Refresh()
    {
        if (m_Panel != null)
            m_Panel.SetActive(JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().isBanned());

        DateTime dtime = Global.UnixTimeStampToDateTime(JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().UnbannedTime.getValue());
        strRelieveTime = dtime.ToString("yyyy/MM/dd HH:mm:ss");

        if (m_labText != null)
        {                        
            TimeHMS tt = JalvoLiaCore.SecToHMS((int)JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().getReminderUnbannedTime());
            // The parts are not zero-padded, so 1 hour 5 minutes 9 seconds reads 1:5:9.
            String strTime = string.Format("{0}:{1}:{2}", tt.Hour, tt.Min, tt.Sec);

            if (String.IsNullOrEmpty(strFormat) || String.IsNullOrEmpty(strRelieveTime) || String.IsNullOrEmpty(strTime))
                return;

            m_labText.text = string.Format(strFormat, strRelieveTime, strTime);
            tt.SetNull();
        }
    }

    void OnEnable()
    {
        m_Delta = m_IntervalSec;

        Refresh();   
    }

    void Update()
    {
        m_Delta -= Time.deltaTime;
        if (m_Delta < 0)
        {
            Refresh();
            m_Delta = m_IntervalSec;
        }
    }
}
