/*
 * Shows a sheriff-transfer prompt whose text depends on whether the local player currently holds
 * the sheriff badge. The view closes itself when the referee controller reports a sheriff change;
 * DoInit adds that handler and OnDestroy removes it.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIMoveSheriffView : UIBaseView
{
    public Text m_labText;
    public UIMoveSheriffView()
    {
    }

    protected override void DoOpenStart()
    {
        JalvoLia.CWereWolfPlayer playerInfo = RefereeCtrler.GetInstance().GetCtrlerReferee().getWerewolfPlayerByUserId(Global.GetMyUserId());
        if (playerInfo.getSheriff())
        {
            m_labText.text = Core.getLanguageText("MoveSheriff");
        }
        else
        {
            m_labText.text = Core.getLanguageText("WaitMoveSheriff");
        }
    }

    public void OnNotifySheriffChange(int UserId)
    {
        // Any sheriff change closes the view, whichever user received the badge.
        Close(); 
    }

    protected override void DoInit()
    {
        RefereeCtrler.GetInstance().m_OnNotifySheriffChange += this.OnNotifySheriffChange;

        base.DoInit();
    }

    private void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnNotifySheriffChange -= this.OnNotifySheriffChange;
    }
}
