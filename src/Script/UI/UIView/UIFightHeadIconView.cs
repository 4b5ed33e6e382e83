/*
 * Shows or hides the in-fight row of player head icons in response to referee events and keeps the
 * icons in step with the game. DoInit registers a handler on each referee event, and OnDestroy
 * removes the same set. When the referee is ready or restored, InitHeadIcons binds each icon to
 * the player seated at the same position and indexes it by user id. Later events either refresh
 * every icon or close the view, and state changes choose visibility from the current phase and the
 * local player's profession. OnRestored replays the current state through OnStateChange, so a
 * resumed game shows the same panel as a live one.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using System.Collections.Generic;

public class UIFightHeadIconView : UIBaseView
{
	/// <summary>
	/// Icons in seat order: slot i is bound to the player at position i, so the array must hold at
	/// least as many slots as there are players.
	/// </summary>
	public UIFightPlayerHeadIcon[] m_HeadIcons;

	public static UIFightHeadIconView Instance;
	
	/// <summary>
	/// Maps user id to the icon bound in InitHeadIcons; it is cleared on each init, so it only
	/// holds players of the current referee.
	/// </summary>
	public Dictionary<int, UIFightPlayerHeadIcon> m_DictHeadIcons = new Dictionary<int, UIFightPlayerHeadIcon>();
	
	//中毒
	public void OnPoison( int UserId )
	{
		// Each of these action notifications hides the panel instead of refreshing it; a later
		// state change decides whether it reopens.
		Close();
	}

	//使用解药
	public void OnUseAntiDote( CCtrlerReferee pRefereeCtrler )
	{
		Close();
	}
	
	//射击结果
	public void OnShotResult( CCtrlerReferee pRefereeCtrler, int UserId )
	{
		RefreshHeadIcons();
	}

	//检查身份牌
	public void OnNotifyProfession(int UserId, EProfession Profession)
	{
		Close();
	}
	
	public void OnNotifyRunForSheriff(int UserId, bool bRunForSheriff)
	{
		RefreshHeadIcons();
	}
	
	//预言家查验
	public void OnCheckBySeer( int UserId )
	{
		Close();
	}
	
	//守卫
	public void OnGuard(int UserId)
	{
		Close();
	}


	/// <summary>
	/// Asks each icon to redraw itself from what it was given in Init; the view keeps no per-player
	/// state of its own.
	/// </summary>
	void RefreshHeadIcons()
	{
		for(int i=0; i<m_HeadIcons.Length; i++)
		{
			m_HeadIcons[i].Refresh();
		}		
	}

	public void OnPlayerStateChange( CWereWolfPlayer pPlayer, bool bDead )
	{
		RefreshHeadIcons();
	}

	/// <summary>
	/// Chooses visibility from the new state Id and the local player's profession, after a refresh.
	/// Nothing else changes when the local player is not in the referee's list (IsNull). Example:
	/// at WEREWOLF_FIGHT_STATE_NIGHT a seer gets the panel opened and a hunter gets it closed.
	/// </summary>
	public void OnStateChange( CCtrlerReferee pRefereeCtrler, int Id  )
	{
		//根据职业处理
		RefreshHeadIcons();
		CCtrlerReferee pCtrlReferee = RefereeCtrler.GetInstance().GetCtrlerReferee();
		CWereWolfPlayer pMyPlayer = pCtrlReferee.getWerewolfPlayerByUserId(Global.GetMyUserId());

		if(!pMyPlayer.IsNull)
		{
			if(Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
			{
				// At night the panel is open only for werewolf, seer and guardian; a profession
				// not listed in this switch leaves visibility as it was.
				switch( pMyPlayer.getProfession() )
				{
				case EProfession.pfCommonalty:
				{
					Close();
				}
					break;
				case EProfession.pfWereWolf:
				case EProfession.pfSeer:
				case EProfession.pfGuardian:
				{
					Open();
				}
					break;
				case EProfession.pfWitch:
				case EProfession.pfHunter:
				{
					Close();
				}
					break;
				}	
			}
			else if(Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE ||
			        Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON )
			{
				switch( pMyPlayer.getProfession() )
				{
				case EProfession.pfCommonalty:
				case EProfession.pfWereWolf:
				case EProfession.pfSeer:
				case EProfession.pfHunter:
				case EProfession.pfGuardian:
				{
					Close();
				}
					break;
				case EProfession.pfWitch:
				{
					// The witch sees the panel only in the sub-phase whose item she can still use,
					// that is when canUseAntidote or canUsePoison returns ErrorCode_Success; any
					// other code closes it.
					if(Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
					{
						if(pCtrlReferee.canUseAntidote() == JalvoLiaCore.ErrorCode_Success)
						{
							Open();
						}
						else
						{
							Close();
						}
					}
					else
					{
						if(pCtrlReferee.canUsePoison() == JalvoLiaCore.ErrorCode_Success )
						{
							Open();	
						}
						else
						{
							Close();
						}
					}
				}
					break;
				}	
			}
			else if(Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_INIT ||
			Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_FINISH)
			{
				// At the start and at the end of the fight, the tag tools view is hidden along
				// with this panel.
				UIViewManager.HidView("PFBTagToolsView");
				Close();
			}
			else
			{
				// Every other state shows the panel whatever the profession.
				Open();
			}
		}
	}

	/// <summary>
	/// Wipes each icon when a referee is set; the id dictionary is left for the next InitHeadIcons
	/// to rebuild.
	/// </summary>
	void OnSetReferee(Referee Rf)
	{
		for(int i=0;i<m_HeadIcons.Length; i++)
		{
			m_HeadIcons[i].Clear();
		}
	}

	/// <summary>
	/// Binds icons by seat position. It needs the player count to be no greater than
	/// m_HeadIcons.Length and unique user ids, since Dictionary.Add throws on a duplicate key.
	/// </summary>
	void InitHeadIcons()
	{
		CCtrlerReferee pCtrlReferee = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler();
		
		m_DictHeadIcons.Clear();
		
		for (int i = 0; i < pCtrlReferee.getWerewolfPlayerCount(); i++)
		{
			CWereWolfPlayer pPlayer = pCtrlReferee.getWerewolfPlayerByPos(i);
			m_HeadIcons[i].Init(pPlayer);
			m_DictHeadIcons.Add(pPlayer.getUserId(), m_HeadIcons[i]);
		}
	}

	public void OnRefereeReady()
	{
		InitHeadIcons();
	}

	public void OnRestored( CCtrlerReferee pRefereeCtrler )
	{
		//全部刷新信息
		InitHeadIcons();
		// Icons are rebuilt first, so the state handler refreshes the newly bound players.
		OnStateChange(pRefereeCtrler, pRefereeCtrler.getState());
	}

	protected override void DoInit()
	{
		// Exposes this view statically; initializing a second instance replaces the reference.
		Instance = this;
		// Every handler added here has a matching removal in OnDestroy. A new handler needs both,
		// or the shared controller keeps calling a destroyed view.
		RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;
		RefereeCtrler.GetInstance().m_OnRefereeReady += OnRefereeReady;
		RefereeCtrler.GetInstance().m_OnNotifyProfession += OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnGuard += OnGuard;
		RefereeCtrler.GetInstance().m_OnCheckBySeer += OnCheckBySeer;
		RefereeCtrler.GetInstance().m_OnNotifyRunForSheriff += OnNotifyRunForSheriff;
		RefereeCtrler.GetInstance().m_OnShotResult += OnShotResult;
		RefereeCtrler.GetInstance().m_OnPoison += OnPoison;
		RefereeCtrler.GetInstance().m_OnUseAntiDote += OnUseAntiDote;
		RefereeCtrler.GetInstance().m_OnRestored += OnRestored;
		RefereeCtrler.GetInstance().m_OnPlayerStateChange += OnPlayerStateChange;
		RefereeCtrler.GetInstance().m_OnSetReferee += OnSetReferee;
		RefreshHeadIcons();
		base.DoInit();
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
		RefereeCtrler.GetInstance().m_OnRefereeReady -= OnRefereeReady;
		RefereeCtrler.GetInstance().m_OnNotifyProfession -= OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnGuard -= OnGuard;
		RefereeCtrler.GetInstance().m_OnCheckBySeer -= OnCheckBySeer;
		RefereeCtrler.GetInstance().m_OnNotifyRunForSheriff -= OnNotifyRunForSheriff;
		RefereeCtrler.GetInstance().m_OnShotResult -= OnShotResult;
		RefereeCtrler.GetInstance().m_OnPoison -= OnPoison;
		RefereeCtrler.GetInstance().m_OnUseAntiDote -= OnUseAntiDote;
		RefereeCtrler.GetInstance().m_OnRestored -= OnRestored;
		RefereeCtrler.GetInstance().m_OnPlayerStateChange -= OnPlayerStateChange;
		RefereeCtrler.GetInstance().m_OnSetReferee -= OnSetReferee;
	}
}
