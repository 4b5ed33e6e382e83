/*
 * Shows the game time in a label. Start subscribes to the referee's time-change event and, if a
 * referee already exists, shows its current time at once; OnDestroy unsubscribes.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UITime : MonoBehaviour
{
    public Text m_labTime;

    public void OnTimeChange(int Day,ERoundTheClock RoundTheClock)
    {
        m_labTime.text = RefereeCtrler.GetInstance().GetTimeText(Day, RoundTheClock);
    }

    private void Start()
    {
        RefereeCtrler.GetInstance().m_OnTimeChange += OnTimeChange;

        // Without this check, the label stays unchanged until the first time change arrives.
        if (RefereeCtrler.GetInstance().getReferee() != null)
        {
            if (!RefereeCtrler.GetInstance().GetCtrlerReferee().IsNull)
            {
                WerewolfTime WT = RefereeCtrler.GetInstance().GetCtrlerReferee().getTime();
                m_labTime.text = RefereeCtrler.GetInstance().GetTimeText(WT.Day, WT.RoundTheClock);
            }
        }

    }

    private void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnTimeChange -= OnTimeChange;
    }
}
