/*
 * Drives one seat's head icon in a werewolf match: the portrait, profession icon, sheriff badge,
 * hand-up and speaking markers, dead/left status, and one shared marker image whose sprite is
 * swapped for bite, shot, seer check, guard or poison. Init binds a player and calls Refresh,
 * which clears the markers and rebuilds them from the referee's current state. Start subscribes
 * handlers to RefereeCtrler events and OnDestroy removes them; because every seat receives every
 * event, each handler compares the event's user id with its own player before showing or hiding a
 * marker. OnClick turns a tap on this seat into the action allowed by the current state and the
 * local player's profession.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIFightPlayerHeadIcon: JalvoLiaBehaviour {
	[SerializeField]
	private UIHeadIcon			m_HeadIconUI;
	public	BlueDiamonIcon		m_BlueDiamonIcon;
	public	Image				m_imgProfession;
	public	Image				m_imgSheriff;
	public	Image				m_imgHandsUp;
	public	Image				m_imgSpeaking;
	public	Image				m_imgStatus;
	/// <summary>
	/// One marker shared by the bite, shot, seer-check, guard and poison events; whichever event
	/// arrives last sets its sprite.
	/// </summary>
	public	Image				m_imgBite;
	/// <summary>
	/// Shows the seat number of the target chosen by this seat's werewolf; the code toggles this
	/// image's parent object, not the image itself.
	/// </summary>
	public	Image				m_imgBitePos;
	public	Image				m_imgVote;				// 被投票
	public	Image				m_imgFrame;				// 边框
	public	Sprite				m_sprNormalFrame;
	public	Sprite				m_sprDead;
	public	Sprite				m_sprLeft;				// 离开
	public	Sprite				m_sprDeadLeft;
	public	Sprite				m_sprGuard;				// 被守护
	public	Sprite				m_sprBite;				// 被咬
	public	Sprite				m_sprShot;				// 被枪杀
	public	Sprite				m_sprSeerCheck;			// 被预言家查看
	public	Sprite				m_sprPoison;			// 被女巫毒杀
	/// <summary>
	/// Bound by Init; handlers that test IsNull do nothing until a player is bound or after Clear.
	/// </summary>
	private CWereWolfPlayer		m_Player;

	public	void					Clear()
	{
		m_Player.SetNull();
	}
	public	void					OnShot(int UserId)
	{
		if (!m_Player.IsNull)
		{
			EffectSound.GetInstance().Shot();

			// Every seat gets the same shot event, so the marker shows only on the seat whose id
			// matches and is hidden on all others; the sprite is assigned either way.
			m_imgBite.gameObject.SetActive(UserId == m_Player.getUserId());
			m_imgBite.sprite = m_sprShot;
		}
	}
	public	void					OnCheckBySeer(int UserId)
	{
		if (!m_Player.IsNull)
		{
			m_imgBite.gameObject.SetActive(UserId == m_Player.getUserId());
			m_imgBite.sprite = m_sprSeerCheck;
		}
	}

	public	void					OnGuard(int UserId)
	{
		if (!m_Player.IsNull)
		{
			m_imgBite.gameObject.SetActive(UserId == m_Player.getUserId());
			m_imgBite.sprite = m_sprGuard;
		}
	}
	public	void					OnBeginSpeak(int UserId)
	{
		// Speaking markers are turned on and off only for the matching seat, so other seats keep
		// their state between begin and end events.
		if (!m_Player.IsNull && m_Player.getUserId() == UserId)
		{
			m_imgSpeaking.gameObject.SetActive(true);
		}
	}
	public	void					OnEndSpeak(int UserId)
	{
		if (!m_Player.IsNull && m_Player.getUserId() == UserId)
		{
			m_imgSpeaking.gameObject.SetActive(false);
		}
	}
	private	void					OnMoveSheriff(int UserId)
	{
		// Shows the badge on the seat with the new sheriff's id and hides it on every other seat,
		// so one badge is visible at a time.
		m_imgSheriff.gameObject.SetActive(UserId == m_Player.getUserId());
	}

	public void OnClick()
	{
		// An empty seat ignores taps.
		if (m_Player.IsNull)
		{
			return;
		}
		// The action depends on the local player's profession and state, not the tapped player's,
		// so the local player is looked up by the global user id.
		CCtrlerReferee CurReferee = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler();
        CWereWolfPlayer wolfPlayer = CurReferee.getWerewolfPlayerByUserId(Global.GetMyUserId());

        if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
		{
			// A dead local player cannot act at night and only sees the tapped player's info tips.
			if (wolfPlayer.isDead())
			{
				ShowInfoTips(true);
			}
			else
			{
				// A werewolf's bite plays no sound here; OnBite plays it when the referee reports
				// the bite.
				if (wolfPlayer.getProfession() == EProfession.pfWereWolf && !wolfPlayer.isDead())
				{
					RefereeCtrler.GetInstance().Bite(m_Player.getUserId());
				}

				if (wolfPlayer.getProfession() == EProfession.pfSeer)
				{
					int Result = RefereeCtrler.GetInstance().CheckBySeer(m_Player.getUserId());
					if (Result == JalvoLiaCore.ErrorCode_Success)
					{
						EffectSound.GetInstance().SelectTarget();
					}
				}
				if (wolfPlayer.getProfession() == EProfession.pfGuardian)
				{
					int Result = RefereeCtrler.GetInstance().Guard(m_Player.getUserId());
					if (Result == JalvoLiaCore.ErrorCode_Success)
					{
						EffectSound.GetInstance().SelectTarget();
					}
					// Guarding the same target again is reported to the user through the
					// error-code hint.
					if (Result == JalvoLiaCore.ErrorCode_Werewolf_Guard_Repeat)
					{
						HintUtility.ShowHintAtErrorCode(JalvoLiaCore.ErrorCode_Werewolf_Guard_Repeat);
					}
				}
			}
		}
		else if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
		{
		}
		else if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON)
		{
			// Only a witch can act in the poison state; a tap during the antidote state does
			// nothing.
			if (wolfPlayer.getProfession() == EProfession.pfWitch)
			{
				int Result = RefereeCtrler.GetInstance().Poison(m_Player.getUserId());
				if (Result == JalvoLiaCore.ErrorCode_Success)
				{
					EffectSound.GetInstance().SelectTarget();
				}
			}
		}
		else if ((CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE)
			|| (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE) || (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK)
				|| (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK) || (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL))
		{
			// In any voting state, including sheriff election and PK rounds, the tap is a vote for
			// this seat regardless of profession.
			var Result = RefereeCtrler.GetInstance().Vote(m_Player.getUserId());
			if (Result == JalvoLiaCore.ErrorCode_Success)
			{
				EffectSound.GetInstance().SelectTarget();
			}
		}
		else if ((CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE) || (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING))
		{
			var Result = RefereeCtrler.GetInstance().MoveSheriff(m_Player.getUserId());
			if (Result == JalvoLiaCore.ErrorCode_Success)
			{
				EffectSound.GetInstance().SelectTarget();
			}
		}
		else if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE
			|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT
			|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT
			|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT)
		{
			// canShot is checked first and Shot is sent only when it succeeds; a refusal from
			// either call is not shown to the user.
			int Result = CurReferee.canShot(m_Player.getUserId());
			if (Result == JalvoLiaCore.ErrorCode_Success)
			{
				Result = RefereeCtrler.GetInstance().Shot(m_Player.getUserId());
				if (Result == JalvoLiaCore.ErrorCode_Success)
				{
					EffectSound.GetInstance().SelectTarget();
				}
			}
		}
		else
		{
			// States without a seat action fall back to showing this player's info tips.
			ShowInfoTips(true);
		}
	}
	public	void				Bite(bool bBite)
	{
		// Asks the referee to bite this seat's player; the argument does not affect the request.
		RefereeCtrler.GetInstance().Bite(m_Player.getUserId());
	}

	public	void				OnVote(int UserId)
	{
		if (!m_Player.IsNull)
		{
            // Shows the vote marker only on the seat that matches the event's user id and hides it
            // on every other seat.
            m_imgVote.gameObject.SetActive(m_Player.getUserId() == UserId);
        }
	}

	public	void				OnBite(int WolfUserId, int TargetUserId)
	{
		CCtrlerReferee CurReferee = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler();
        if (m_Player.getProfession() == EProfession.pfWereWolf)
		{
			// Every seat whose player is a werewolf requests the bite sound, so the request is
			// made once per werewolf seat.
			EffectSound.GetInstance().Bite();
		}

		if (TargetUserId == m_Player.getUserId())	// 被咬
		{
			m_imgBite.gameObject.SetActive(true);
			// The target seat switches the shared marker to the bite sprite.
			m_imgBite.sprite = m_sprBite;
		}
		else
		{
			// Other seats show or hide the marker according to WasBited but keep whatever sprite
			// it last had.
			bool bBite = RefereeCtrler.GetInstance().WasBited(m_Player);
			m_imgBite.gameObject.SetActive(bBite);
		}

		if (WolfUserId == m_Player.getUserId())
		{
			CWereWolfPlayer CurPlayer = CurReferee.getWerewolfPlayerByUserId(TargetUserId);

			// On the biting werewolf's seat, shows the target's number; positions are zero-based,
			// so a target at position 4 shows icon 5.
			m_imgBitePos.transform.parent.gameObject.SetActive(true);
			m_imgBitePos.sprite = NumberIconLib.GetInstance().getNumberIcon(CurPlayer.getPos() + 1);
		}
	}

	private void Start()
	{
		// Start runs once, so each handler is added once; every subscription here must be matched
		// in OnDestroy or the singleton keeps calling into a destroyed seat.
		RefereeCtrler.GetInstance().m_OnBite += OnBite;
		RefereeCtrler.GetInstance().m_OnNotifyProfession += OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnBeginSpeak += OnBeginSpeak;
		RefereeCtrler.GetInstance().m_OnEndSpeak += OnEndSpeak;
		RefereeCtrler.GetInstance().m_OnVote += OnVote;
		RefereeCtrler.GetInstance().m_OnMoveSheriff += OnMoveSheriff;
		RefereeCtrler.GetInstance().m_OnGuard += OnGuard;
		RefereeCtrler.GetInstance().m_OnShot += OnShot;
		RefereeCtrler.GetInstance().m_OnCheckBySeer += OnCheckBySeer;
		RefereeCtrler.GetInstance().m_OnPoison += OnPoison;
		RefereeCtrler.GetInstance().m_OnRestored += OnRestored;
		RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;
		RefereeCtrler.GetInstance().m_OnSuicide += OnSuicide;
		RefereeCtrler.GetInstance().m_OnRefereeReady += OnRefereeReady;
	}

	private void OnRefereeReady()
	{
		// Resets every seat's profession icon to unknown when the referee becomes ready.
		m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(EProfession.pfUnknow);
	}

	private void OnSuicide(CCtrlerReferee pRefereeCtrler, int UserId)
	{
		if (m_Player.IsNull)
		{
			return;
		}
		if (UserId == m_Player.getUserId())
		{
			// A player who commits suicide is revealed with the werewolf icon.
			m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(EProfession.pfWereWolf);
		}
	}

	private void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
	{
		// Only the init state changes the icon here; other states are handled by Refresh and the
		// specific event handlers.
		if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_INIT)
		{
			if (m_Player.IsNull)
			{
				return;
			}
			m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(m_Player.getProfession());
		}
	}

	private void OnRestored(CCtrlerReferee pRefereeCtrler)
	{
		if (m_Player.IsNull)
		{
			return;
		}
		EProfession Profession = m_Player.getProfession();

		// After a restore, the profession icon is taken again from the bound player's data.
		m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(Profession);
	}

	void OnNotifyProfession(int UserId, EProfession Profession)
	{
		Debug.Log("通知身份：UserId：" + UserId + "Profession:" + Profession);
		if (m_Player.IsNull)
		{
			return;
		}
		if (UserId == m_Player.getUserId())
		{
			// Applies a newly announced profession only to the seat it names.
			m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(Profession);
		}
	}

	public	void			OnPoison(int UserId)
	{
		if (!m_Player.IsNull)
		{
			m_imgBite.gameObject.SetActive(UserId == m_Player.getUserId());
			m_imgBite.sprite = m_sprPoison;
		}
	}

	public void			OnClickTagTools()
	{
		if (m_Player.IsNull)
        {
            return;
        }
        // The tagging tool is offered only for seats whose profession is still unknown to this
        // client.
        bool bShowTagToolsView = (m_Player.getProfession() == EProfession.pfUnknow);
		if (bShowTagToolsView)
		{
			UITagToolsView.ShowTagToolsView(this.transform.position, delegate(EProfession p){
				
				// The chosen tag is applied only for a VIP or ad VIP local player; others get a
				// hint and the icon is unchanged.
				bool isvip = RefereeCtrler.GetInstance().GetMyPlayer().isVip() || RefereeCtrler.GetInstance().GetMyPlayer().isAdVip();
				if (isvip)
				{
					m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(p);
				}
				if (!isvip)
				{
					HintUtility.ShowHint("你不是月卡用户，无法使用此功能!");
				}
				return;
				
			});
		}
	}

	void OnDestroy()
	{
		// Removes every handler added in Start, mirroring it one for one.
		RefereeCtrler.GetInstance().m_OnBite -= OnBite;
		RefereeCtrler.GetInstance().m_OnNotifyProfession -= OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnBeginSpeak -= OnBeginSpeak;
		RefereeCtrler.GetInstance().m_OnEndSpeak -= OnEndSpeak;
		RefereeCtrler.GetInstance().m_OnVote -= OnVote;
		RefereeCtrler.GetInstance().m_OnMoveSheriff -= OnMoveSheriff;
		RefereeCtrler.GetInstance().m_OnGuard -= OnGuard;
		RefereeCtrler.GetInstance().m_OnShot -= OnShot;
		RefereeCtrler.GetInstance().m_OnCheckBySeer -= OnCheckBySeer;
		RefereeCtrler.GetInstance().m_OnPoison -= OnPoison;
		RefereeCtrler.GetInstance().m_OnRestored -= OnRestored;
		RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
		RefereeCtrler.GetInstance().m_OnSuicide -= OnSuicide;
		RefereeCtrler.GetInstance().m_OnRefereeReady -= OnRefereeReady;
	}

	public	void			Init(CWereWolfPlayer Player)
	{
		m_Player = Player;
		if (!m_Player.IsNull)
		{
			// The portrait is drawn with the one-based seat number and a flag for whether this
			// seat is the local user.
			m_HeadIconUI.Refresh(m_Player.getHeadIcon(), m_Player.getPos() + 1, false, m_Player.isAdVip(), m_Player.isVip(), m_Player.getUserId() == Global.MyUserId);
			m_imgBite.gameObject.SetActive(false);
			m_imgStatus.gameObject.SetActive(false);
			// Refresh runs next and hides the target-number holder again unless the night werewolf
			// branch shows it.
			m_imgBitePos.transform.parent.gameObject.SetActive(true);
			Refresh();
		}
	}

	public	void			Refresh()
	{
        // Refresh resets every marker and then rebuilds them from the referee state, so it can be
        // called at any time to resynchronise.
        if (!m_Player.IsNull)
		{
			m_BlueDiamonIcon.Init(m_Player.getUserId());
			string HeadIcon = m_Player.getHeadIcon();
			m_HeadIconUI.Refresh(HeadIcon, m_Player.getPos() + 1, false, m_Player.isAdVip(), m_Player.isVip(), m_Player.getUserId() == Global.MyUserId);

			CCtrlerReferee CurReferee = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler();
			// The local player decides which night markers this client may see.
			CWereWolfPlayer wolfPlayer = CurReferee.getWerewolfPlayerByUserId(Global.GetMyUserId());

			m_imgVote.gameObject.SetActive(false);
			m_imgSheriff.gameObject.SetActive(m_Player.getSheriff());
            m_imgBitePos.transform.parent.gameObject.SetActive(false);
			// An unknown profession leaves the current icon in place, so a tag chosen in the tag
			// tools or an earlier reveal is not overwritten.
			if (m_Player.getProfession() != EProfession.pfUnknow)
				m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(m_Player.getProfession());
			m_imgHandsUp.gameObject.SetActive(false);
			m_imgBite.gameObject.SetActive(false);
			if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK)
			{
				// In every sheriff-election state the hand marker shows whether this player is
				// running.
				m_imgHandsUp.gameObject.SetActive(m_Player.getRunForSheriff());
			}
			else if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_PK
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_FINAL
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK
				|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL)
			{
				// During the PK and final vote states, the PK table is looked up with an index one
				// lower than the referee's vote index, for example 3 becomes 2.
				int VoteIndex = CurReferee.getVoteIndex();
				if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK
					|| CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL)
				{
					VoteIndex--;
				}
				bool bPK = RefereeCtrler.GetInstance().isOnPkTable(m_Player.getUserId(), VoteIndex);
				if (bPK)
				{
					m_imgHandsUp.gameObject.SetActive(true);
				}
				else
				{
					m_imgHandsUp.gameObject.SetActive(false);
				}
			}
			else if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
			{
				// Bite markers are shown at night only to a werewolf local player.
				if (wolfPlayer.getProfession() == EProfession.pfWereWolf)
				{
					bool bBited = RefereeCtrler.GetInstance().WasBited(m_Player);
					m_imgBite.gameObject.SetActive(bBited);
				}

				if (m_Player.getProfession() == EProfession.pfWereWolf)
				{
					// A positive result is the user id of this werewolf's chosen target, whose
					// one-based seat number is shown; any other result hides the holder.
					var dcTmp = RefereeCtrler.GetInstance().VoteTargetUser(m_Player.getUserId(), CurReferee.getVoteIndex());
					if (dcTmp > 0)
					{
						CWereWolfPlayer CurPlayer = RefereeCtrler.GetInstance().GetPlayer(dcTmp);
						m_imgBitePos.transform.parent.gameObject.SetActive(true);
						m_imgBitePos.sprite = NumberIconLib.GetInstance().getNumberIcon(CurPlayer.getPos() + 1);
					}
					else
					{
						m_imgBitePos.transform.parent.gameObject.SetActive(false);
					}
				}
                else
                {
                    m_imgBitePos.transform.parent.gameObject.SetActive(false);
                }
			}

			// The speaking marker is derived from the referee's current speaker, not from begin or
			// end events.
			bool bCurSpeak = (CurReferee.getCurSpeakUserId() == m_Player.getUserId());
			m_imgSpeaking.gameObject.SetActive(bCurSpeak);
			// Dead and left together use the combined sprite; otherwise left alone shows the left
			// sprite, dead alone shows the dead sprite, and neither hides the status image.
			if (m_Player.isDead() && m_Player.isLeft())
			{
				m_imgStatus.gameObject.SetActive(true);
				m_imgStatus.sprite = m_sprDeadLeft;
			}
			else
			{
				if (m_Player.isLeft())
				{
					m_imgStatus.gameObject.SetActive(true);
					m_imgStatus.sprite = m_sprLeft;
			}

				if (m_Player.isDead())
				{
					m_imgStatus.gameObject.SetActive(true);
					m_imgStatus.sprite = m_sprDead;
				}

				if (!m_Player.isDead() && !m_Player.isLeft())
				{
					m_imgStatus.gameObject.SetActive(false);
				}
			}

			// The witch markers are worked out only when the local player could be found.
			if (!wolfPlayer.IsNull)
			{
				if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE
					&& wolfPlayer.getProfession() == EProfession.pfWitch
					&& wolfPlayer.canUseAntidote(CurReferee.getVoteIndex(), CurReferee.getBiteUserIdLastNight()))
				{
					// During the antidote state, a witch who may still use the antidote sees the
					// bite marker on the player bitten last night.
					bool bbited = (m_Player.getUserId() == CurReferee.getBiteUserIdLastNight());
					m_imgBite.sprite = m_sprBite;
					m_imgBite.gameObject.SetActive(bbited);
				}
				if (CurReferee.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON
					&& wolfPlayer.getProfession() == EProfession.pfWitch
					&& wolfPlayer.canUsePoison(CurReferee.getVoteIndex())
					&& m_Player.getUserId() == CurReferee.getBiteUserIdLastNight()
					&& !wolfPlayer.getAntidoteUsed())
				{
					// 被咬
					m_imgBite.sprite = m_sprBite;
					m_imgBite.gameObject.SetActive(false);
				}
			}
		}
	}

	public void ShowInfoTips(bool isDown)
	{
		if (m_Player.IsNull)
		{
			// A tap on an unbound seat is logged as an error and opens nothing.
			Debug.LogError("UIFightPlayerHeadIcon.cs  m_Player is null");
			return;
		}
		int UserId = m_Player.getUserId();
		string IconImg = m_Player.getHeadIcon();
		int pos = m_Player.getPos();
		// The nickname comes from the player's scene data, not from the werewolf player record.
		string name = m_Player.getScenePlayer().getBase().NickName.getValue();

		// The flag is set before the view opens; when it is true, HideInofTips leaves the view
		// open.
		UIPlayerInfoTipsView.IsFreezeMask = isDown;
		UIPlayerInfoTipsView tipsView = UIViewManager.ShowView("PFBPlayerInfoTipsView") as UIPlayerInfoTipsView;
		// The seat is passed one-based, matching the portrait numbering.
		tipsView.Refresh(UserId, name, IconImg, pos + 1, m_Player.isAdVip(), m_Player.isVip());
	}

	public void HideInofTips()
	{
		// Tips opened with a frozen mask survive this call and must be closed another way.
		if (!UIPlayerInfoTipsView.IsFreezeMask)
		{
			UIViewManager.HidView("PFBPlayerInfoTipsView");
		}
	}

}
