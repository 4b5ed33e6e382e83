/*
 * Unity views for the game client: profession reveal, redirect dialog, player report, group room
 * lobby, sheriff election screens, score ranking, settings and shop item detail. Most views add
 * handlers to a singleton controller's delegate events in DoInit or Start and remove the same
 * handlers in OnDestroy. Controller events flow into handlers that fill Text, Image and Toggle
 * widgets and then call Open or Close. Button handlers call core managers and, in several views,
 * show an error hint when the returned code is not ErrorCode_Success. Several views close
 * themselves when the referee state moves outside the states they belong to.
 */
using ETool;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using JalvoLia;

public class UIProfessionView : UIBaseView
{
	public Image m_imgProfession;
	public Text m_labProfession;
	public Text m_labSkill;
	public Text m_labTarget;

	/// <summary>
	/// Builds the profession label from a prefix plus the profession text. The prefix is the "Your"
	/// text for the local user, or the "Player" format filled with a one-based seat. Skill and
	/// target texts come from the same profession index. The image is taken from the looked-up
	/// player record's profession rather than from the Profession argument.
	/// </summary>
	public void OnNotifyProfession(int UserId, JalvoLia.EProfession Profession)
	{
		string Player = string.Empty;
		// The player is looked up even for the local user, because the icon below needs the player
		// record.
		CWereWolfPlayer player = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler().getWerewolfPlayerByUserId(UserId);

		if (UserId == Global.GetMyUserId())
		{
			Player = Core.getLanguageText("Your");
		}
		else
		{
			Player = Core.getLanguageText("Player");
			// Seats are zero-based in the player record: getPos() of 2 is shown as seat 3.
			Player = string.Format(Player, player.getPos() + 1);
		}

		// The profession is cast to int and used as an index into three parallel arrays, so each
		// array needs an entry for every profession value that can arrive here.
		Player += Core.getLanguageText(Const.TEXT_KEY_LOOK_PROFESSIONS[(int)Profession]);
		m_labProfession.text = Player;

		m_labSkill.text = Core.getLanguageText(Const.TEXT_KEY_SKILLS[(int)Profession]);
		m_labTarget.text = Core.getLanguageText(Const.TEXT_KEY_TARGETS[(int)Profession]);
		m_imgProfession.sprite = ProfessionIconLib.GetInstance().getBigProfession(player.getProfession());

		Open();
	}


	public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
	{
		// The profession card stays up until any of the three night states begins.
		if (	Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT
			 || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON
			 || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
			Close();
	}

	protected override void DoInit()
	{
		// Start runs before the handlers are added, so any setup it does is in place before the
		// first notification.
		Start();

		RefereeCtrler.GetInstance().m_OnNotifyProfession += this.OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnStateChange += this.OnStateChange;
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnNotifyProfession -= this.OnNotifyProfession;
		RefereeCtrler.GetInstance().m_OnStateChange -= this.OnStateChange;
	}
}

public class UIRedirectView : JalvoLiaBehaviour
{
	/// <summary>
	/// Always hides the waiting indicator first. Only need-upgrade and fail results go on to show a
	/// dialog; every other result returns here.
	/// </summary>
	void OnRedirectResult(ERedirectResult Result)
	{
		Waiting.Hide();
		string content = string.Empty;
		switch (Result)
		{
		case ERedirectResult.rrNeedUpgrade:
			content = Core.getLanguageText("FORCE_UPDATE");
			break;
		case ERedirectResult.rrFail:
			content = Core.getLanguageText("OFFLINE_HINT");
			break;
		default: return;
		}

		// All views are hidden before the dialog appears, so the dialog is the only interface left
		// on screen.
		UIViewManager.HidAllView(null, null);
		// The callback reads the result again from RedirectCtrler instead of using Result, so it
		// acts on the controller's result at click time. On fail, confirm retries Redirect and
		// cancel quits the application. On need-upgrade, neither button triggers an action.
		DialogUtility.Show(content, (ok) => {
			if (ok)
			{
				switch(RedirectCtrler.GetInstance().GerRedirectResult())
				{
				case ERedirectResult.rrNeedUpgrade:
					break;
				case ERedirectResult.rrFail:
					RedirectCtrler.GetInstance().Redirect();
					break;
				}
			}
			else
			{
				switch (RedirectCtrler.GetInstance().GerRedirectResult())
				{
				case ERedirectResult.rrNeedUpgrade:
					break;
				case ERedirectResult.rrFail:
					Application.Quit();
					break;
				}
			}
		}, "确定", "取消");
	}

	void OnBeginResult()
	{
		Waiting.Show();
	}

	/// <summary>
	/// Adds both redirect handlers when the behaviour starts; OnDestroy removes the same pair.
	/// </summary>
	protected override void Start()
	{
		RedirectCtrler.GetInstance().m_OnRedirectResult += this.OnRedirectResult;
		RedirectCtrler.GetInstance().m_OnBeginRedirect += this.OnBeginResult;
	}

	protected override void OnDestroy()
	{
		RedirectCtrler.GetInstance().m_OnRedirectResult -= this.OnRedirectResult;
		RedirectCtrler.GetInstance().m_OnBeginRedirect -= this.OnBeginResult;
	}
}

public class UIReportView : UIBaseView
{
	[SerializeField]
	private UIHeadIcon _headIconUI;
	[SerializeField]
	private Text _plyaerTextUI;
	[SerializeField]
	private Text _userIdTextUI;
	/// <summary>
	/// Target of the report. It is set only by UpdateData and stays 0 until that runs.
	/// </summary>
	private int _userId;

	public Toggle[] m_ReportTogs;
	public void OnClickClose()
	{
		Close();
	}

	public void OnClickReport()
	{
		// Submits the report with the reasons collected through Report. The view closes only on
		// success; otherwise an error hint is shown and the view stays open.
		int nRet = JalvoLiaCore.getCore().getPlayerManager().prosecute(_userId);
		if(nRet == JalvoLiaCore.ErrorCode_Success)
		{
			Close();
		}
		else
		{
			HintUtility.ShowHintAtErrorCode(nRet);
		}
	}

	/// <summary>
	/// The reason number equals the toggle's array index. A checked toggle adds that reason to the
	/// player manager; an unchecked one removes it.
	/// </summary>
	void Report(bool bValue, int Reason)
	{
		if (bValue == true)
		{
			JalvoLiaCore.getCore().getPlayerManager().addProsecuteReason(Reason);
		}
		else
		{
			JalvoLiaCore.getCore().getPlayerManager().removeProsecuteReason(Reason);
		}
	}

	public void OnClickTog0(bool bValue)
	{
		// The bool argument is ignored and the toggle's current isOn is read instead. This
		// requires m_ReportTogs to hold at least four toggles.
		Report(m_ReportTogs[0].isOn, 0);
	}

	public void OnClickTog1(bool bValue)
	{
		Report(m_ReportTogs[1].isOn, 1);
	}

	public void OnClickTog2(bool bValue)
	{
		Report(m_ReportTogs[2].isOn, 2);
	}

	public void OnClickTog3(bool bValue)
	{
		Report(m_ReportTogs[3].isOn, 3);
	}

	public void UpdateData(int userId, string nickName, string icon, int pos, bool bIsAdVip, bool bIsVip)
	{
		_userId = userId;
		_headIconUI.Refresh(icon, pos, false, bIsAdVip, bIsVip, (userId == Global.MyUserId));
		string buffer = Core.getLanguageText("NickNameLabelText");
		_plyaerTextUI.text = string.Format(buffer, nickName);
		buffer = Core.getLanguageText("UserIdNameLabelText");
		_userIdTextUI.text = string.Format(buffer, userId);

		// Every toggle is unchecked and the manager's reason list is cleared, so reasons from an
		// earlier report do not carry over to this user.
		for (int i = 0; i < m_ReportTogs.Length; i++)
		{
			m_ReportTogs[i].isOn = false;
		}
		JalvoLiaCore.getCore().getPlayerManager().clearProsecuteReasons();
	}
}

public class UIRoomView : UIBaseView
{
	public UIRoomMember[] m_RoomMembers;
	public Text m_labRoomID;
	public Text m_labRoomTitle;
	public string m_strRoomPostfix;
	public Text m_btnText;
	public Toggle m_togPrivate;
	public Button m_butFightResult;
	/// <summary>
	/// Set true while RefreshInfo writes m_togPrivate from room state. If OnClickPrivate fires
	/// during that write, it skips makePrivate, so syncing the display does not send a request.
	/// </summary>
	private bool m_togPrivateChanging = false;

	public void OnClickOpenFightHistoryView()
	{
		UIViewManager.ShowView("PFBFightResult");
	}

	public void OnClickPrivate()
	{
		if (!m_togPrivateChanging)
		{
			JalvoLiaCore.getRoomManager().makePrivate(RoomType.rtGroup, m_togPrivate.isOn);
		}
	}

	private bool isOwner(IRoom Room)
	{
		// A room without an owner has no owner for anyone, so every client is treated as a
		// non-owner.
		if (Room.getOwner().IsNull) return false;

		return
			Global.GetMyUserId() == Room.getOwner().getUserId();
	}

	/// <summary>
	/// Returns true only when the local user has both a team and a member record in that team, and
	/// that member's state is rmsReady.
	/// </summary>
	private bool AmReady(IRoom Room)
	{
		int userId = Global.GetMyUserId();
		IRoomTeam team = Room.getTeamByUserId(userId);
		if (!team.IsNull)
		{
			IRoomMember member = team.getMemberByUserId(userId);
			if (member.IsNull) return false;
			return member.getState() == RoomMemberState.rmsReady;
		}
		return false;
	}

	public override void Refresh()
	{
		base.Refresh();

		IRoom Room = RoomCtrler.GetInstance().GetRoom();

		// The fight-result button is visible only when FightResultCtrler holds data. This is
		// updated even when there is no room.
		m_butFightResult.gameObject.SetActive(FightResultCtrler.GetInstance().IsHaveData);

		if (!Room.IsNull)
			Refresh(Room);
	}

	private void RefreshInfo(IRoom Room)
	{
		m_labRoomID.text = Room.getId().ToString();

		// The title is written only when an owner exists; otherwise the previous title stays on
		// screen.
		if (!Room.getOwner().IsNull)
			m_labRoomTitle.text = string.Format("{0}{1}", Room.getOwner().getInfo().getPlayerBrief().getNickName(), m_strRoomPostfix);

		// The owner sees Start and may change privacy. Others see Cancel while ready and Prepare
		// otherwise, which matches what OnClickGO does for them.
		if (isOwner(Room))
		{
			m_btnText.text = Core.getLanguageText("Start");
			m_togPrivate.interactable = true;
		}
		else
		{
			m_togPrivate.interactable = false;
			if (AmReady(Room))
			{
				m_btnText.text = Core.getLanguageText("Cancel");
			}
			else
			{
				m_btnText.text = Core.getLanguageText("Prepare");
			}
		}

		m_togPrivateChanging = true;
		m_togPrivate.isOn = Room.isPrivate();
		m_togPrivateChanging = false;
	}

	/// <summary>
	/// Linear search over the slots by user id; returns null when no slot shows that user.
	/// </summary>
	private UIRoomMember GetMember(int UserId)
	{
		for (int i = 0; i < m_RoomMembers.Length; i++)
			if (m_RoomMembers[i].GetUserId() == UserId)
				return m_RoomMembers[i];

		return null;
	}

	public void Refresh(IRoom Room)
	{
		RefreshInfo(Room);

		// MemberIndex runs across all teams, so slots fill team by team. For example, two teams of
		// six fill slots 0 to 11. m_RoomMembers needs at least as many entries as the room's total
		// member count.
		int MemberIndex = 0;
		for (int TeamIndex = 0; TeamIndex < Room.getTeamCount(); TeamIndex++)
		{
			IRoomTeam Team = Room.getTeam(TeamIndex);
			for (int i = 0; i < Team.getMemberCount(); i++)
			{
				IRoomMember Member = Team.getMember(i);
				// An rmsNone member is an empty seat. It is cleared rather than refreshed, but it
				// still consumes a slot so later members keep their positions.
				if (Member.getState() != RoomMemberState.rmsNone)
				{
					m_RoomMembers[MemberIndex].Refresh(Member, Member.getIndex());
				}
				else
				{
					m_RoomMembers[MemberIndex].Clear(Member.getIndex());
				}
				MemberIndex++;
			}
		}
	}

	public void OnAfterLeaveRoom(IRoomManager pManager, IRoomMember pMember)
	{
		Refresh(pMember.getTeam().getRoom());
	}

	public void OnNotifyMakePrivate(IRoomManager pManager, IRoom pRoom)
	{
		RefreshInfo(pRoom);
	}

	/// <summary>
	/// Matches on m_MemberId, the voice member id stored by OnNotifyExtraDataChanged, and updates
	/// only the first matching slot.
	/// </summary>
	public void OnMemberStateChange(int MemberId, int State)
	{
		for (int i = 0; i < m_RoomMembers.Length; i++)
		{
			if (m_RoomMembers[i].m_MemberId == MemberId)
			{
				m_RoomMembers[i].VoiceState = State;
				break;
			}
		}
	}

	public void OnNotifyExtraDataChanged(IRoomManager pManager, IRoomMember pMember)
	{
		UIRoomMember member = GetMember(pMember.getUserId());
		if(member != null)
		{
			// The voice member id is taken from integer 0 of the member's extra data.
			member.m_MemberId = pMember.getExtraData().getInt(0);
		}
	}

	/// <summary>
	/// Each of the nine handlers added here is removed in OnDestroy.
	/// </summary>
	protected override void DoInit()
	{
		RoomCtrler.GetInstance().m_JoinRoom += this.onJoinRoom;
		RoomCtrler.GetInstance().m_onBeforeLeaveRoom += this.onBeforeLeaveRoom;
		RoomCtrler.GetInstance().m_onAfterLeaveRoom += this.OnAfterLeaveRoom;
		RoomCtrler.GetInstance().m_onReady += this.onReady;
		RoomCtrler.GetInstance().m_OnNotifyAfterRemoveRoom += this.OnRemoveRoom;
		RoomCtrler.GetInstance().m_OnNotifyMakePrivate += this.OnNotifyMakePrivate;
		RoomCtrler.GetInstance().m_OnNotifyExtraDataChanged += this.OnNotifyExtraDataChanged;
		RoomCtrler.GetInstance().OnMoveToTeam += OnMoveToTeam;
		GVoice.GetInstance().m_OnMemberStateChange += this.OnMemberStateChange;

		base.DoInit();
	}

	void OnMoveToTeam()
	{
		Refresh(RoomCtrler.GetInstance().GetRoom());
	}

	protected override void OnDestroy()
	{
		RoomCtrler.GetInstance().m_JoinRoom -= this.onJoinRoom;
		RoomCtrler.GetInstance().m_onBeforeLeaveRoom -= this.onBeforeLeaveRoom;
		RoomCtrler.GetInstance().m_onReady -= this.onReady;
		RoomCtrler.GetInstance().m_onAfterLeaveRoom -= this.OnAfterLeaveRoom;
		RoomCtrler.GetInstance().m_OnNotifyAfterRemoveRoom -= this.OnRemoveRoom;
		RoomCtrler.GetInstance().m_OnNotifyMakePrivate -= this.OnNotifyMakePrivate;
		RoomCtrler.GetInstance().m_OnNotifyExtraDataChanged -= this.OnNotifyExtraDataChanged;
		RoomCtrler.GetInstance().OnMoveToTeam -= OnMoveToTeam;
		GVoice.GetInstance().m_OnMemberStateChange -= this.OnMemberStateChange;

		base.OnDestroy();
	}

	void OnRemoveRoom(IRoomManager pManager, IRoom pRoom)
	{
		Close();
	}

	public void onJoinRoom(IRoomManager pManager, IRoomMember pMember)
	{
		Refresh(pMember.getTeam().getRoom());
	}

	public void onBeforeLeaveRoom(IRoomManager pManager, IRoomMember pMember)
	{
		// Clears the slot showing the leaving user, passing the slot's array position as the
		// index.
		for (int i = 0; i < m_RoomMembers.Length; i++)
			if (m_RoomMembers[i].GetUserId() == pMember.getUserId())
			{
				m_RoomMembers[i].Clear(i);
				break;
			}
	}

	public void onReady(IRoomManager pManager, IRoomMember pMember, bool bReady)
	{
		Refresh(pMember.getTeam().getRoom());
	}

	public void OnClickClose()
	{
		// LeaveRoom is passed to Close as a callback instead of being called before closing.
		Close(null, () => { RoomCtrler.GetInstance().LeaveRoom(); });
	}

	public void OnClickGO()
	{
		// The owner starts group matching. Any other member flips the ready state, so a ready
		// member sends MakeReady(false).
		IRoom Room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
		if (isOwner(Room))
		{
			MatchingCtrler.GetInstance().StartGroupMatching();
		}
		else
		{
			RoomCtrler.GetInstance().MakeReady(!AmReady(Room));
		}
	}

	/// <summary>
	/// Overridden empty, so the base class's open-complete steps do not run for this view.
	/// </summary>
	protected override void DoOpenComplete()
	{
	}

	protected override void DoCloseStart()
	{
		base.DoCloseStart();
		// The mic control view is hidden together with the room view.
		UIViewManager.HidView("PFBMicCtrlerView");
	}
}

public class UIRunForSheriffResultView : UIBaseView
{
	public Text m_labText;
	public UIHeadIcon m_HeadIcon;
	/// <summary>
	/// Zero-based seat of the elected sheriff, or -1 when there is no single sheriff.
	/// </summary>
	public int m_SheriffPos = -1;

	protected override void DoInit()
	{
		RefereeCtrler.GetInstance().m_OnStateChange += this.OnStateChange;

		base.DoInit();
	}

	public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
	{
		// Stays open only in the two sheriff-result states; every other state closes it.
		if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK)
		{

		}
		else
		{
			Close();
		}
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnStateChange -= this.OnStateChange;
	}

	/// <summary>
	/// Returns true when the vote-tickets view was shown, false otherwise. The head icon is hidden
	/// first and shown again only when a single sheriff's icon is refreshed. A result outside the
	/// three cases returns false and leaves the text unchanged.
	/// </summary>
	public bool OnSherifResult(CCtrlerReferee pRefereeCtrler, ERunForSheriffResult Result, int SheriffUserId, ArrayList PkUserIds)
	{
		m_HeadIcon.gameObject.SetActive(false);
		bool bVoteSheriff = false;
		switch (Result)
		{
		case ERunForSheriffResult.rfsrNobody:
			m_labText.text = Core.getLanguageText("NoSheriff");
			m_SheriffPos = -1;
			// With no sheriff, vote results are shown only if the referee is in the PK vote state.
			if (pRefereeCtrler.getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK)
			{
				UIVoteTicketsView VoteTicketsView = UIViewManager.ShowView("PFBVoteTicketsView", false) as UIVoteTicketsView;
				VoteTicketsView.OpenVoteResult();
				bVoteSheriff = true;
			}
			else
				bVoteSheriff = false;
			break;
		case ERunForSheriffResult.rfsrOnlyOne:
			{
				string buffer = Core.getLanguageText("BeSheriff");
				CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByUserId(SheriffUserId);
				m_labText.text = string.Format(buffer, player.getPos() + 1);
				m_HeadIcon.Refresh(player.getHeadIcon(), player.getPos() + 1, false, player.isAdVip(), player.isVip(), SheriffUserId == Global.MyUserId);
				m_SheriffPos = player.getPos();
				// If the sheriff received any tickets at the current vote index, the vote results
				// are opened. With none, the sheriff sound plays for that zero-based seat.
				if(player.getVoteTicketCount(pRefereeCtrler.getVoteIndex()) > 0f)
				{
					UIVoteTicketsView VoteTicketsView = UIViewManager.ShowView("PFBVoteTicketsView", false) as UIVoteTicketsView;
					VoteTicketsView.OpenVoteResult();
					bVoteSheriff = true;
				}
				else
				{
					RefereeSound.GetInstance().BeSheriff(player.getPos());
					bVoteSheriff = false;
				}
			}
			break;
		case ERunForSheriffResult.rfsrPk:
			{
				UIVoteTicketsView VoteTicketsView = UIViewManager.ShowView("PFBVoteTicketsView", false) as UIVoteTicketsView;
				VoteTicketsView.OpenVoteResult();
				m_SheriffPos = -1;
				string buffer = Core.getLanguageText("SameTicketCount");
				for (int i = 0; i < PkUserIds.Count; i++)
				{
					CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByUserId((int)PkUserIds[i]);
					// Each seat is prepended, so the last id in PkUserIds appears first. For
					// example, players at positions 1 then 4 give "[5] [2] " followed by the text.
					buffer = "[" + (player.getPos() + 1) + "] " + buffer;
				}
				m_labText.text = buffer;
				bVoteSheriff = true;
			}
			break;
		}

		return bVoteSheriff;
	}

	protected override void DoOpenStart()
	{
		// Hides the vote-tickets view, then opens without calling base.DoOpenStart.
		UIViewManager.HidView("PFBVoteTicketsView");
		Open();
	}
}

public class UIRunForSheriffView : UIBaseView
{
	public Button m_btnRun;
	public Button m_btnGiveUp;
	public Text m_labText;

	protected override void DoInit()
	{
		base.DoInit();
	}

	void OnDestroy()
	{
	}

	/// <summary>
	/// In the run state it shows the text and Run button and hides Give Up. In the two argue states
	/// it hides both and shows Give Up only if the local player is running. Other states leave
	/// visibility as it was.
	/// </summary>
	public override void Refresh()
	{
		base.Refresh();
		CWereWolfPlayer player = RefereeCtrler.GetInstance().GetCtrlerReferee().getWerewolfPlayerByUserId(Global.GetMyUserId());
		if (RefereeCtrler.GetInstance().GetCtrlerReferee().getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF)
		{
			m_labText.gameObject.SetActive(true);
			m_btnRun.gameObject.SetActive(true);
			m_btnGiveUp.gameObject.SetActive(false);
		}

		if (RefereeCtrler.GetInstance().GetCtrlerReferee().getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE ||
			RefereeCtrler.GetInstance().GetCtrlerReferee().getState() == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK)
		{
			m_labText.gameObject.SetActive(false);
			m_btnRun.gameObject.SetActive(false);
			m_btnGiveUp.gameObject.SetActive(player.getRunForSheriff());
		}
	}

	public void OnClickRun()
	{
		// true registers the local player as a candidate. On success, only the Run button is
		// hidden.
		int nRet = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler().runForSheriff(true);
		if (nRet == JalvoLiaCore.ErrorCode_Success)
		{
			m_btnRun.gameObject.SetActive(false);
		}
		else
		{
			HintUtility.ShowHintAtErrorCode(nRet);
		}
	}

	public void OnClickGiveUp()
	{
		// false withdraws the candidacy. On success, both buttons are hidden so no further choice
		// is offered.
		int nRet = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler().runForSheriff(false);
		if (nRet == JalvoLiaCore.ErrorCode_Success)
		{
			m_btnRun.gameObject.SetActive(false);
			m_btnGiveUp.gameObject.SetActive(false);
		}
		else
		{
			HintUtility.ShowHintAtErrorCode(nRet);
		}
	}
}

public class UIScoreRankView : UIBasePoolView<UIScoreRankItem>
{
	/// <summary>
	/// Rebuilds the list: the pool is cleared, then one item is taken per result entry. The loop
	/// index is passed to Init as the item's position.
	/// </summary>
	public void OnQuery(IRankingManager pRankingManager)
	{
		CleanPool();

		IIntKeyValueContainer Container = pRankingManager.getResult();
		for(int i = 0; i < Container.getCount(); i++)
		{
			IStrKeyValueContainer ValueContainer = Container.getStrContainer(i);
			UIScoreRankItem UI = GetPoolObj();
			UI.Init(i, ValueContainer);
		}
	}

	public void OnClickClose()
	{
		Close();
		ScoreRankCtrler.GetInstance().m_OnQuery -= this.OnQuery;
	}

	/// <summary>
	/// The query handler is added on every open and removed in OnClickClose and OnDestroy. Results
	/// arrive through OnQuery after Query is called.
	/// </summary>
	protected override void DoOpenStart()
	{
		CleanPool();
		ScoreRankCtrler.GetInstance().m_OnQuery += this.OnQuery;
		ScoreRankCtrler.GetInstance().Query();
	}

	void OnDestroy()
	{
		ScoreRankCtrler.GetInstance().m_OnQuery -= this.OnQuery;
	}
}

public class UISetting : UIBaseView
{
	public Slider m_sliMusic;
	public Slider m_sliSound;
	public Toggle m_chkFemale;
	public Toggle m_chkAutoReady;
	public Toggle m_chkIsHorizontalScreen;
	public Toggle m_chkMale;
	public Toggle m_UIMute;
	public Text m_labVer;
	/// <summary>
	/// True only while DoOpenStart copies config into the controls. Handlers triggered by those
	/// assignments return early instead of writing the same values back.
	/// </summary>
	bool isIniting;

	protected override void DoOpenStart()
	{
		isIniting = true;
		m_sliMusic.value = CustomConfig.MusicVolume;
		m_sliSound.value = CustomConfig.SoundVolume;
		// The male and female toggles both come from MaleSound, one as its inverse.
		m_chkFemale.isOn = !CustomConfig.MaleSound;
		m_chkMale.isOn = CustomConfig.MaleSound;
		m_UIMute.isOn = CustomConfig.UIMute;
		m_chkAutoReady.isOn = CustomConfig.EnableAutoReadyAfterMatching;
		// The horizontal toggle shows the inverse of IsVerticalScreen, and
		// OnClickIsHorizontalScreen stores the inverse back.
		m_chkIsHorizontalScreen.isOn = !CustomConfig.IsVerticalScreen;
		isIniting = false;
		CVersion Ver = JalvoLiaCore.getCore().getRedirect().getSelfVersion();
		m_labVer.text = Ver.toString();
		Ver.SetNull();
	}

	public void OnClickAutoReady()
	{
		if (isIniting)
			return;
		CustomConfig.EnableAutoReadyAfterMatching = m_chkAutoReady.isOn;
	}

	public void OnClickIsHorizontalScreen()
	{
		if (isIniting) return;
		// The inverted value is stored first, then a one-button notice dialog is shown.
		CustomConfig.IsVerticalScreen = !m_chkIsHorizontalScreen.isOn;
		DialogUtility.Show("提示",
			"该选项只有下次启动游戏的时候才会生效", () => { }, "确定");
	}

	public void OnMusicValueChange()
	{
		if (isIniting)
			return;
		CustomConfig.MusicVolume = m_sliMusic.value;
	}

	public void OnSoundValueChange()
	{
		if (isIniting)
			return;
		CustomConfig.SoundVolume = m_sliSound.value;
	}

	/// <summary>
	/// This one stores its argument, while the other handlers read their control's current value.
	/// </summary>
	public void OnClickUIMute(bool mute)
	{
		if (isIniting)
			return;
		CustomConfig.UIMute = mute;
	}

	public void OnClickMaleSound()
	{
		if (isIniting)
			return;
		CustomConfig.MaleSound = m_chkMale.isOn;
	}

	public void OnClickFemaleSound()
	{
		if (isIniting)
			return;
		// The female toggle writes the inverse of its state into the same MaleSound setting.
		CustomConfig.MaleSound = !m_chkFemale.isOn;
	}


	public void OnClickClose()
	{
		Close();
	}
}

public class UISheriffChangeView : UIBaseView
{

	public Text m_labText;

	protected override void DoOpenStart()
	{
		base.DoOpenStart();
	}

	/// <summary>
	/// A UserId of -1 means no sheriff. An id with no player record leaves the previous text but
	/// still opens the view. In every case the view closes itself two seconds later through Unity's
	/// Invoke by method name.
	/// </summary>
	public void OnNotifySheriffChange(int UserId)
	{
		if (UserId == -1)
		{
			m_labText.text = Core.getLanguageText("NoSheriff");
		}
		else
		{
			CWereWolfPlayer player = RefereeCtrler.GetInstance().GetPlayer(UserId);
			if(!player.IsNull)
			{
				m_labText.text = Core.getLanguageText("BeSheriff");
				// The label shows a one-based seat, while the sound takes the zero-based position.
				m_labText.text = string.Format(m_labText.text, player.getPos() + 1);
				RefereeSound.GetInstance().BeSheriff(player.getPos());
			}
		}

		Open();
		Invoke("Close", 2f);
	}

	protected override void DoInit()
	{
		RefereeCtrler.GetInstance().m_OnNotifySheriffChange += this.OnNotifySheriffChange;
		base.DoInit();
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnNotifySheriffChange -= this.OnNotifySheriffChange;
	}
}

public class UISheriffMakeOrderView : UIBaseView
{
	/// <summary>
	/// Static, so it acts through UIViewManager by prefab name instead of on an instance. Only the
	/// sheriff gets the view, but the speak-order sound plays for every player. Any other state
	/// hides the view.
	/// </summary>
	public static void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
	{
		if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER)
		{
			if (RefereeCtrler.GetInstance().GetMyPlayer().getSheriff())
			{
				UIViewManager.ShowView("PFBSheriffMakeOrderView");
			}
			RefereeSound.GetInstance().SpeakOrder();
		}
		else
			UIViewManager.HidView("PFBSheriffMakeOrderView");
	}

	protected override void DoInit()
	{
		base.DoInit();
	}

	void OnDestroy()
	{
	}

	public void OnClickLeft()
	{
		// Left maps to anti-clockwise and right to clockwise. The view closes only on success, and
		// a failure gives no hint.
		int nRet = RefereeCtrler.GetInstance().MakeSpeakOrder(ESpeakOrder.soAntiClock);
		if (nRet == JalvoLiaCore.ErrorCode_Success)
		{
			Close();
		}
	}

	public void OnClickRight()
	{
		int nRet = RefereeCtrler.GetInstance().MakeSpeakOrder(ESpeakOrder.soClockwise);
		if (nRet == JalvoLiaCore.ErrorCode_Success)
		{
			Close();
		}
	}
}

public class UIShopItemDetailView : UIBaseView
{
    public UIShopItem m_Item;
    public Text m_labDescription;

    /// <summary>
    /// Fills the description and the item widget. OnClickBuy then uses that item's m_DefineName.
    /// </summary>
    public void RefreshItem(IGoods Goods)
    {
        m_labDescription.text = Goods.getDefine().getDescription();
        m_Item.Init(Goods);
    }

    public void OnClickBuy()
    {
        // Buys the item last passed to RefreshItem, always in gold currency.
        JalvoLiaCore.getCore().getShop().buy(m_Item.m_DefineName, CurrencyType.ctGold);
    }
}
