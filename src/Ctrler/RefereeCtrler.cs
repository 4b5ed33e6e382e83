/*
 * Switches the night screen between an open-eyes panel and a closed-eyes panel, based on the local
 * player's profession and the current referee night state. UINightView adds OnStateChange to
 * RefereeCtrler's state-change event in DoInit and removes it in OnDestroy. The referee's night
 * states therefore drive which panel is visible and whether the view is open.
 */
using UnityEngine;
using JalvoLia;


public class UINightView : UIBaseView
{
	public UICloseEyes m_pnlCloseEyes;
	public UIOpenEyes m_pnlOpenEyes;
	public UITextChatPanel m_WereWolfChatPanel;
	public UITextChatPanel m_DeadChatPanel;


	protected override void DoOpenStart()
	{
		JalvoLia.CCtrlerReferee Referee = RefereeCtrler.GetInstance().GetCtrlerReferee();
		// With no referee, this returns before the sounds play and before base.DoOpenStart runs,
		// so the base opening steps are skipped too.
		if (Referee.IsNull)	return;
		CWereWolfPlayer player = Referee.getWerewolfPlayerByUserId(Global.GetMyUserId());
		RefereeSound.GetInstance().CloseEyes();

		EffectSound.GetInstance().HowlWolf();

		// A null player maps to pfUnknow, which falls to the default branch and shows the
		// closed-eyes panel.
		switch (player.IsNull ? EProfession.pfUnknow : player.getProfession())
		{
		case EProfession.pfWereWolf:
		case EProfession.pfSeer:
		case EProfession.pfGuardian:
			m_pnlOpenEyes.gameObject.SetActive(true);
			m_pnlCloseEyes.gameObject.SetActive(false);
			break;
		default:
			m_pnlOpenEyes.gameObject.SetActive(false);
			m_pnlCloseEyes.gameObject.SetActive(true);
			break;
		}

		base.DoOpenStart();
	}

	/// <summary>
	/// Only the NIGHT state calls Open. The antidote and poison states swap panels (open eyes only
	/// for a witch) on whatever visibility the view already has. Any other state closes it. If the
	/// local player is null, nothing changes.
	/// </summary>
	public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
	{
		CCtrlerReferee Referee = RefereeCtrler.GetInstance().GetCtrlerReferee();
		CWereWolfPlayer player = Referee.getWerewolfPlayerByUserId(Global.GetMyUserId());
		if (!player.IsNull)
		{
			if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
			{
				switch (player.getProfession())
				{
				case EProfession.pfWereWolf:
				case EProfession.pfSeer:
				case EProfession.pfGuardian:
					m_pnlOpenEyes.gameObject.SetActive(true);
					m_pnlCloseEyes.gameObject.SetActive(false);
					break;
				default:
					m_pnlOpenEyes.gameObject.SetActive(false);
					m_pnlCloseEyes.gameObject.SetActive(true);
					break;
				}
				Open();
			}
			else
			if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
			{
				if (player.getProfession() == EProfession.pfWitch)
				{
					m_pnlOpenEyes.gameObject.SetActive(true);
					m_pnlCloseEyes.gameObject.SetActive(false);
				}
				else
				{
					m_pnlOpenEyes.gameObject.SetActive(false);
					m_pnlCloseEyes.gameObject.SetActive(true);
				}
			}
			else
			if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON)
			{
				if (player.getProfession() == EProfession.pfWitch)
				{
					m_pnlOpenEyes.gameObject.SetActive(true);
					m_pnlCloseEyes.gameObject.SetActive(false);
				}
				else
				{
					m_pnlOpenEyes.gameObject.SetActive(false);
					m_pnlCloseEyes.gameObject.SetActive(true);
				}
			}
			else
				Close();
		}
	}

	protected override void DoInit()
	{
		RefereeCtrler.GetInstance().m_OnStateChange += this.OnStateChange;

		base.Start();
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnStateChange -= this.OnStateChange;
	}
}
