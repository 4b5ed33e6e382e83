/*
 * Shows or hides the vote hint view when the referee state changes. DoInit subscribes the static
 * handler and OnDestroy removes it. In the five sheriff and ordinary vote states, the handler
 * shows the view with a hint and plays the vote sound. The hint switches to the can't-vote text
 * when the local player's vote is disabled for the current vote index. Any other state hides the
 * view.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;


public class UIBeginVoteView : UIBaseView
{
    public Text m_labHint;

    protected override void DoInit()
    {
        RefereeCtrler.GetInstance().m_OnStateChange += UIBeginVoteView.OnStateChange;
        base.DoInit();
    }

    private void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnStateChange -= UIBeginVoteView.OnStateChange;
    }

    public static void OnStateChange( CCtrlerReferee pRefereeCtrler, int Id )
    {
        if (   Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL
            )
        {
			JalvoLia.CWereWolfPlayer self = RefereeCtrler.GetInstance().GetMyPlayer();
			string labHint = Core.getLanguageText("BeginVoteHint");
			int vlVoteIndex = pRefereeCtrler.getVoteIndex();
			if (self.getDisableVote(vlVoteIndex))
			{
				labHint = Core.getLanguageText("CantVoteHint");
			}
            // The handler is static, so it fetches the view by prefab name instead of using this
            // instance.
            UIBeginVoteView BeginVoteView = UIViewManager.ShowView("PFBBeginVoteView") as UIBeginVoteView;
            BeginVoteView.m_labHint.text = labHint;
            RefereeSound.GetInstance().Vote();
        }
        else
		{
            UIViewManager.HidView("PFBBeginVoteView");
        }
    }
}
