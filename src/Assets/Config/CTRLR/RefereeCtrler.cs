/*
 * Connects the core's werewolf referee controller to the Unity client in both directions. As the
 * core's referee listener, the overrides turn incoming key-value containers into ArrayLists of
 * user ids, switch GVoice rooms, the microphone and the speaker according to game state, and
 * re-raise each callback as a C# event for the UI. As an action API, most player actions ask the
 * core's can-method first, then perform the action, then raise the matching event on success or
 * show an error hint on failure. Almost every method reads through m_Referee, so setReferee must
 * run before them. The class is used as a single instance from GetInstance.
 */
using UnityEngine;
using System.Collections;
using System.Runtime.InteropServices;		//	UNITY 解决安卓 .so找不到的问题
using DG.Tweening;
using JalvoLia;
using UnityEngine.UI;
using System.Security.Cryptography;

/// <summary>
/// Gathers the keys of an integer-keyed container into m_UserIds and ignores the values, whether
/// int, float or bool. Keys of zero or below are skipped, so the list only ever holds positive ids.
/// Each overload returns true for every entry.
/// </summary>
internal class CUserIdVisitor : JalvoLia.IIntKeyValueContainerVisitor
{
	public ArrayList m_UserIds = new ArrayList();

	public override bool OnAccept(int Key, int Value)
	{
		if (Key > 0)
		{
			m_UserIds.Add(Key);
		}
		return true;
	}

	public override bool OnAccept(int Key, float Value)
	{
		if (Key > 0)
		{
			m_UserIds.Add(Key);
		}
		return true;
	}

	public override bool OnAccept(int Key, bool Value)
	{
		if (Key > 0)
		{
			m_UserIds.Add(Key);
		}
		return true;
	}
};

/// <summary>
/// Serves both as the core's referee listener (the on-prefixed overrides) and as the facade the UI
/// calls for game actions and player lookups.
/// </summary>
public class RefereeCtrler : JalvoLia.ICtrlerRefereeListener
{
	//定义这个委托方法
	public delegate void OnSetReferee(Referee Rf);
	public delegate void OnRefereeReady();
	public delegate void OnRestored(JalvoLia.CCtrlerReferee pRefereeCtrler);
	public delegate void OnTimeChange(int Day, JalvoLia.ERoundTheClock RoundTheClock);
	public delegate void OnStateChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int Id);
	public delegate void OnSherifResult(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.ERunForSheriffResult Result, int SheriffUserId, ArrayList PkUserIds);		//	int[] int[]
	public delegate void OnSunrise(JalvoLia.CCtrlerReferee pRefereeCtrler, ArrayList DeadUserIds, bool bCanShot);
	public delegate void OnVoteResult(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.EVoteResult Result, ArrayList TopTicketCountPos, bool bCanShot);
	public delegate void OnBite(int WolfUserId, int TargetUserId);
	public delegate void OnBeginSpeak(int UserId);
	public delegate void OnEndSpeak(int UserId);
	public delegate void OnNotifyProfession(int UserId, JalvoLia.EProfession Profession);
	public delegate void OnGuard(int UserId);
	public delegate void OnVote(int UserId);
	public delegate void OnMoveSheriff(int UserId);
	public delegate void OnCheckBySeer(int UserId);
	public delegate void OnPoison(int UserId);
	public delegate void OnShot(int UserId);
	public delegate void OnNotifyRunForSheriff(int UserId, bool bRunForSheriff);
	public delegate void OnNotifySheriffChange( int UserId);
	public delegate void OnShotResult(JalvoLia.CCtrlerReferee pRefereeCtrler, int DeadUserId);
	public delegate void OnUseAntiDote(JalvoLia.CCtrlerReferee pRefereeCtrler);
	public delegate void OnSuicide(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId);
	public delegate void OnPlayerStateChange(JalvoLia.CWereWolfPlayer pPlayer, bool bDead);	

	//定义这个委托事件对象
	public event OnTimeChange m_OnTimeChange;
	public event OnStateChange m_OnStateChange;
	public event OnSherifResult m_OnSherifResult;
	public event OnSunrise m_OnSunrise;
	public event OnVoteResult m_OnVoteResult;
	public event OnBite m_OnBite;
	/// <summary>
	/// A plain delegate field, not an event. Whether it is null decides, in setReferee, if
	/// JoinRoomAction is removed from or added to GVoice's OnJoinRoom.
	/// </summary>
	public OnSetReferee m_OnSetReferee;
	public event OnRefereeReady m_OnRefereeReady;
	public event OnRestored m_OnRestored;
	public event OnNotifyProfession m_OnNotifyProfession;
	public event OnBeginSpeak m_OnBeginSpeak;
	public event OnEndSpeak m_OnEndSpeak;
	public event OnGuard m_OnGuard;
	/// <summary>
	/// Typed as OnGuard, which has the same (int UserId) shape, so Vote raises it with the id of
	/// the user who was voted for.
	/// </summary>
	public event OnGuard m_OnVote;
	public event OnCheckBySeer m_OnCheckBySeer;
	public event OnPoison m_OnPoison;
	public event OnNotifyRunForSheriff m_OnNotifyRunForSheriff;
	public event OnNotifySheriffChange m_OnNotifySheriffChange;
	public event OnMoveSheriff m_OnMoveSheriff;
	public event OnShot m_OnShot;
	public event OnShotResult m_OnShotResult;		
	public event OnUseAntiDote m_OnUseAntiDote;
	public event OnSuicide m_OnSuicide;
	public event OnPlayerStateChange m_OnPlayerStateChange;

	/// <summary>
	/// Used only to label the log line in onStateChange, indexed directly by the state Id. The
	/// order must therefore follow the state numbering, and with 29 entries an Id outside 0 to 28
	/// throws IndexOutOfRangeException.
	/// </summary>
	private string[] StateNames = 
	{
		"初始化",                                                              //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_INIT
		"游戏结束",
		"狼人刀人",
		"女巫解药",
		"女巫毒药",
		"上警举手",                                                      //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF
		"警上发言",                                                       //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_POLICE_SPEAK
		"警上第一轮投票",                                          //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_1ST_VOTE_FOR_SHERIFF
		"第一轮警长投票结果公示",                           //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_POLICE_SHOW_VOTE_RESULT_1ST
		"警上PK发言",                                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_POLICE_SPEAK_4_PK
		"警上PK投票",                                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_POLICE_VOTE_4_PK
		"PK轮警长投票结果公示",                                //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_POLICE_SHOW_VOTE_RESULT_4_PK
		"早上警长死亡移交警徽",                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_BEFORE_SUNRISE
		"公投后警长死亡移交警徽",                            //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_SHERIFF
		"警长确认发言顺序",                                      //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_SPEAK_DIRECTION_CONFIRM
		"天亮了",                                                            //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE,
		"天亮后公布死讯",                                       //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_SUNRISE
		"公投后公布死讯后猎人开枪结果公示",       //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_AGAIN_SUNRISE
		"第一天夜里死亡的人早上发表遗言",          //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_SAY_LAST_WORDS
		"白天首轮发言",                                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_1ST_SPEAK
		"白天首轮投票",                                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_1ST_VOTE
		"白天第一轮投票公布结果",                                 //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_1ST_SHOW_VOTE_RESULT
		"白天PK发言",                                               //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_SPEAK_4_PK
		"白天投票PK轮",                                            //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_VOTE_4_PK
		"白天投票PK轮公布结果",                                //	JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_SHOW_VOTE_RESULT_4_PK
		"白天决胜轮发言",                                            //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_SPEAK_2ND_TRIAL
		"白天决胜轮投票",                                            //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_VOTE_2ND_TRIAL
		"白天决胜轮公布结果",                                      //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_DAY_SHOW_VOTE_RESULT_2ND_TRIAL
		"正常遗言"                                                       //  JalvoLiaCore.WEREWOLF_FIGHT_STATE_SAY_LAST_WORDS_NORMAL
	};
	/// <summary>
	/// These strings are language-table keys handed to Core.getLanguageText, not display text.
	/// </summary>
	string FIRST_NIGHT = "FirstNight1";
	string[] DAY_TIME = { "FirstDay", "SecondDay", "ThirdDay", "FourthDay", "FifthDay", "SixthDay", "SeventhDay", "EighthDay", "NinthDay" };
	string[] NIGHT_TIME = { "FirstNight", "SecondNight", "ThirdNight", "FourthNight", "FifthNight", "SixthNight", "SeventhNight", "EighthNight", "NinthNight" };

	/// <summary>
	/// A negative Day maps to the first-night key. Days 0 to 8 choose the day or night key by RTC,
	/// and any value other than rtcDay counts as night. Day 9 or more returns an empty string.
	/// Example: Day 2 with a night value looks up "ThirdNight".
	/// </summary>
	public string GetTimeText(int Day, JalvoLia.ERoundTheClock RTC)
	{
		if (Day < 0)
		{
			return Core.getLanguageText(FIRST_NIGHT);
		}
		if (Day < NIGHT_TIME.Length)
		{
			if (RTC == JalvoLia.ERoundTheClock.rtcDay)
			{
				return Core.getLanguageText(DAY_TIME[Day]);
			}
			return Core.getLanguageText(NIGHT_TIME[Day]);
		}
		return string.Empty;
	}

	/// <summary>
	/// True when the player's ticket count for the current vote index is above 0.5. It needs
	/// m_Referee set, because GetPlayer reads through it.
	/// </summary>
	public bool WasBited(int UserId)
	{
		JalvoLia.CWereWolfPlayer player = GetPlayer(UserId);
		return player.getVoteTicketCount(GetCtrlerReferee().getVoteIndex()) > 0.5f;
	}
	static RefereeCtrler m_Instance;
	private Referee m_Referee;
	
	
	
	/// <summary>
	/// Finds who UserId voted for in round VoteIndex. It scans every player's ticket container for
	/// an entry keyed by UserId with a value above 0.5 and returns the first such player's id. It
	/// returns -1 when nothing matches or the voter is not found. Example: if player 7's tickets
	/// for round 3 hold {12: 1.0}, VoteTargetUser(12, 3) returns 7.
	/// </summary>
	public int VoteTargetUser(int UserId, int VoteIndex)
	{
		JalvoLia.CWereWolfPlayer pPlayer = GetPlayer(UserId);
		if (!pPlayer.IsNull)
		{
			JalvoLia.CCtrlerReferee CtrlerReferee = m_Referee.GetRefereeCtrler();

			for (int i = 0; i < GetPlayerCount(); i++)
			{
				JalvoLia.CWereWolfPlayer pCurPlayer = GetPlayerByIndex(i);
				JalvoLia.IIntKeyValueContainer Tickets = pCurPlayer.getTickets(VoteIndex);
				if (!Tickets.IsNull)
				{
					float Ticket = Tickets.getFloat(UserId);
					if (Ticket > 0.5f)
					{
						return pCurPlayer.getUserId();
					}
				}
			}
		}
		return -1;
	}

	public bool WasBited(JalvoLia.CWereWolfPlayer Player)
	{
        return Player.getVoteTicketCount(GetCtrlerReferee().getVoteIndex()) >0.5f;
	}


	
	/// <summary>
	/// Unlike the other actions, there is no can-check and no local event. The user is only added
	/// to m_SuicideUserIds in onNotifySuicide. Without a referee it logs an error and returns.
	/// </summary>
	public void Suicide()
	{
		if (m_Referee == null)
		{
			Debug.LogError("m_Referee is null");
			return;
		}
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.suicide();

		if (Error == JalvoLiaCore.ErrorCode_Success)
		{}
		else
		{
			HintUtility.ShowHintAtErrorCode(Error);
		}
	}

	//	砸双
	public int Shot(int UserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canShot(UserId);
		if (Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.shot(UserId);
			if (Error == JalvoLiaCore.ErrorCode_Success)
			{
				if (m_OnShot != null)
				{
					m_OnShot(UserId);
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}	
		return Error;
	}

	//	毒死
	public int Poison(int UserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canUsePoison(UserId);
		if (Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.poison(UserId);
			if (Error == JalvoLiaCore.ErrorCode_Success)
			{
				if (m_OnPoison != null)
				{
					m_OnPoison(UserId);
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
		return Error;
	}

	//	查验
	public int CheckBySeer(int UserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canCheckBySeer(UserId);
		if (Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.checkBySeer(UserId);
			if (Error == JalvoLiaCore.ErrorCode_Success)
			{
				if (m_OnCheckBySeer != null)
				{
					m_OnCheckBySeer(UserId);
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
		return Error;
	}

	/// <summary>
	/// These lookups go straight through m_Referee and do not guard against null, so they require
	/// setReferee to have run.
	/// </summary>
	public JalvoLia.CWereWolfPlayer GetMyPlayer()
	{
		return GetPlayer(Global.GetMyUserId());
	}
	public JalvoLia.CWereWolfPlayer GetPlayer(int UserId)
	{
		return m_Referee.GetRefereeCtrler().getWerewolfPlayerByUserId(UserId);
	}
	public int GetPlayerCount()
	{
		return m_Referee.GetRefereeCtrler().getWerewolfPlayerCount();
	}
	public JalvoLia.CWereWolfPlayer GetPlayerByIndex(int index)
	{
		return m_Referee.GetRefereeCtrler().getWerewolfPlayerByIndex(index);
	}

	public int Vote(int UserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canVote(UserId);
		if(Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.vote(UserId);
			if(Error == JalvoLiaCore.ErrorCode_Success)
			{
				if(m_OnVote != null)
				{
					m_OnVote(UserId);
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
		return Error;
	}
	
	/// <summary>
	/// No can-check. The order request goes straight to the core, and only a failure is surfaced,
	/// as a hint.
	/// </summary>
	public int MakeSpeakOrder(JalvoLia.ESpeakOrder RTC)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.makeSpeakOrder(RTC);
		if(Error == JalvoLiaCore.ErrorCode_Success)
		{

		}
		else
		{
			HintUtility.ShowHintAtErrorCode(Error);
		}
		return Error;
	}

	public int Guard(int UserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canGuard(UserId);
		if(Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.guard(UserId);
			if(Error == JalvoLiaCore.ErrorCode_Success)
			{
				if(m_OnGuard != null)
				{
					m_OnGuard(UserId);
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
        return Error;
	}

	/// <summary>
	/// Raises no event and returns nothing. Subscribers to m_OnBite hear about bites only through
	/// the onBite callback.
	/// </summary>
	public void Bite(int TargetUserId)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		int Error = Ctrle.canBite(TargetUserId);
		if(Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = Ctrle.bite(TargetUserId);
			if(Error != JalvoLiaCore.ErrorCode_Success)
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
	}
	
	public bool isOnPkTable(int UserId, int VoteIndex)
	{
		return getReferee().GetRefereeCtrler().isOnPkTable(UserId, VoteIndex);
	}

	/// <summary>
	/// Lists the positive keys of the ticket container that belongs to the player seated at Pos in
	/// round VoteIndex. VoteTargetUser reads these keys as voter ids. When the player has no
	/// container for that round, the list is empty.
	/// </summary>
	public ArrayList GetTickesByPos(int Pos, int VoteIndex)
	{
		JalvoLia.CCtrlerReferee Ctrle = m_Referee.GetRefereeCtrler();
		JalvoLia.CWereWolfPlayer Player = Ctrle.getWerewolfPlayerByPos(Pos);
		JalvoLia.IIntKeyValueContainer Tickets = Player.getTickets(VoteIndex);
		ArrayList IDs = new ArrayList();
		if (Tickets.IsNull)
		{
			return IDs;
		}
		CUserIdVisitor Visitor = new CUserIdVisitor();
		Tickets.iterator(Visitor);
		IDs = Visitor.m_UserIds;
		return IDs;
	}

	public int GetCurSpeakUserId()
	{
		JalvoLia.CCtrlerReferee Ctrle = GetCtrlerReferee();
		int CurSpeakUserId = Ctrle.getCurSpeakUserId ();
		return CurSpeakUserId;
	}

	/// <summary>
	/// Without a referee it returns a newly constructed CCtrlerReferee instead of null. Callers
	/// such as WasBited and UseAntiDote therefore always receive an object.
	/// </summary>
	public JalvoLia.CCtrlerReferee GetCtrlerReferee()
	{
		if(m_Referee != null)
		{
			return m_Referee.GetRefereeCtrler();
		}
		JalvoLia.CCtrlerReferee t = new JalvoLia.CCtrlerReferee();
		return t;

	}

	/// <summary>
	/// Returns 0 when no referee has been set.
	/// </summary>
	public int getCountdownEndTime()
	{
		if (m_Referee != null)
		{
			return m_Referee.GetRefereeCtrler().getCountdownEndTime();
		}
		return 0;
	}

	/// <summary>
	/// Subscribed to GVoice's OnJoinRoom from setReferee. When the local user is the current
	/// speaker at the moment a room is joined, it reopens the microphone.
	/// </summary>
	public void JoinRoomAction(string RoomName, int MemeberId)
	{
		if (m_Referee != null)
		{
			if (!m_Referee.GetRefereeCtrler().IsNull)
			{
				if (m_Referee.GetRefereeCtrler().getCurSpeakUserId() == Global.MyUserId)
				{
					GVoice.GetInstance().OpenMic();
				}
			}
		}
	}
	

	public static RefereeCtrler GetInstance()
	{
		if (m_Instance == null)
		{
			m_Instance = new RefereeCtrler();
		}
		return m_Instance;
	}
	
	/// <summary>
	/// No can-check. On success the controller is fetched again and passed to subscribers.
	/// </summary>
	public int UseAntiDote()
	{
		int Error = GetCtrlerReferee().useAntidote();
		if (Error == JalvoLiaCore.ErrorCode_Success)
		{
			if (m_OnUseAntiDote != null)
			{
				m_OnUseAntiDote(GetCtrlerReferee());
			}
		}
		else
		{
			HintUtility.ShowHintAtErrorCode(Error);
		}
		return Error;
	}

	public int MoveSheriff(int UserId)
	{
		int Error = GetCtrlerReferee().canMoveSheriff(UserId);
		if (Error == JalvoLiaCore.ErrorCode_Success)
		{
			Error = GetCtrlerReferee().moveSheriff(UserId);
			if (Error == JalvoLiaCore.ErrorCode_Success)
			{
				if (m_OnMoveSheriff != null)
				{
					m_OnMoveSheriff(UserId);
				}
			}	
			else
			{
				HintUtility.ShowHintAtErrorCode(Error);
			}
		}
		return Error;
	}

	/// <summary>
	/// Returns the first player whose getSheriff is true. If no player is sheriff, it returns a new
	/// default CWereWolfPlayer.
	/// </summary>
	public JalvoLia.CWereWolfPlayer GetSheriffPlayer()
	{
		for (int i = 0; i < m_Referee.GetRefereeCtrler().getWerewolfPlayerCount(); i++)
		{
			JalvoLia.CWereWolfPlayer Player = m_Referee.GetRefereeCtrler().getWerewolfPlayerByIndex(i);
			if (Player.getSheriff())
			{
				return Player;
			}
		}
		JalvoLia.CWereWolfPlayer p = new JalvoLia.CWereWolfPlayer();
		return p;
	}
	
	public Referee getReferee()
	{
		return m_Referee;
	}
	/// <summary>
	/// Clears the suicide record for the new game before switching referee. If m_OnSetReferee has
	/// subscribers they are called and JoinRoomAction is unhooked from GVoice; otherwise it is
	/// hooked. This goes through m_Instance, so the instance must come from GetInstance.
	/// </summary>
	public void setReferee(Referee Rf)
	{
		m_SuicideUserIds.Clear();
		m_Referee = Rf;

		if (m_OnSetReferee != null)
		{
			m_OnSetReferee(Rf);
			if(GVoice.GetInstance() != null)
			{
				GVoice.GetInstance().OnJoinRoom -= m_Instance.JoinRoomAction;
			}
		}
		else
		{
			if (GVoice.GetInstance() != null)
			{
				GVoice.GetInstance().OnJoinRoom += m_Instance.JoinRoomAction;
			}
		}
	}

	/// <summary>
	/// Leaves the current voice room before notifying subscribers.
	/// </summary>
	public override void onReady(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		Debug.Log("QuitRoom:Referee::onReady");
		GVoice.GetInstance().QuitRoom();
		if (m_OnRefereeReady != null)
		{
			m_OnRefereeReady();
		}
	}

	public override void onStartPrepare(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		
	}

	public override void onStopPrepare(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		
	}

	public override void onStartFight(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		
	}

	public override void onStopFight(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		
	}

	/// <summary>
	/// After a reconnect it puts the local player back into the right voice room. A werewolf whose
	/// current state is WEREWOLF_FIGHT_STATE_NIGHT joins the werewolf room; any other player found
	/// joins the normal room. If the local player is not found, no room is joined, but subscribers
	/// are still called.
	/// </summary>
	public override void onRestored(JalvoLia.CCtrlerReferee pRefereeCtrler)
	{
		JalvoLia.CWereWolfPlayer MyPlayer = pRefereeCtrler.getWerewolfPlayerByUserId(Global.GetMyUserId());
		if (!MyPlayer.IsNull)
		{
			if(MyPlayer.getProfession() == JalvoLia.EProfession.pfWereWolf && pRefereeCtrler.getState() == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
			{
				//  狼人加狼人频道
				string RoomName = pRefereeCtrler.getWerewolfChatRoom();
				Debug.Log("EnterRoom::RefereeCtrler::onRestored_werewolf:" + RoomName);
				GVoice.GetInstance().EnterRoom(RoomName);
			}
			else
			{
				//  所有玩家加全局频道
				string RoomName = pRefereeCtrler.getNormalChatRoom ();
				Debug.Log("EnterRoom::RefereeCtrler::onRestored_Normal:" + RoomName);
				GVoice.GetInstance().EnterRoom(RoomName);
			}
		}
		if(m_OnRestored != null)
		{
			m_OnRestored(pRefereeCtrler);
		}
	}

	public override void onShot(JalvoLia.CCtrlerReferee pRefereeCtrler, int DeadUserId)
	{
		if(m_OnShotResult != null)
		{
			m_OnShotResult(pRefereeCtrler, DeadUserId);
		}
		
	}

	public override void onBite(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId, int TargetUserId)
	{
		if(m_OnBite != null)
		{
			m_OnBite(UserId, TargetUserId);
		}
	}

	/// <summary>
	/// An NPC speaker triggers NPCTalk and leaves voice untouched. For a human speaker the speaker
	/// output is opened for everyone, and the microphone only when the speaker is the local user.
	/// The turn sound is then played by seat position, if the player is found.
	/// </summary>
	public override void onBeginSpeak(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId)
	{
		if (JalvoLiaCore.isNpcUserId(UserId) == true)
		{
			NPCTalk.GetInstance().Talk();
		}
		else
		{
			if (UserId == Global.GetMyUserId())
			{
				GVoice.GetInstance().OpenMic();
			}
			GVoice.GetInstance().OpenSpeaker();
		}
		
		if (m_OnBeginSpeak != null)
		{
			m_OnBeginSpeak(UserId);
		}
		JalvoLia.CWereWolfPlayer Player = GetPlayer(UserId);
		if (!Player.IsNull)
		{
			RefereeSound.GetInstance().PlayerBeginSpeak(Player.getPos());
		}
		Debug.Log("玩家开始发言：" + UserId);

	}

	/// <summary>
	/// Subscribers run first, then the local microphone is closed when it was the local user's
	/// turn.
	/// </summary>
	public override void onEndSpeak(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId)
	{
		if (m_OnEndSpeak != null)
		{
			m_OnEndSpeak(UserId);
		}
		if (UserId == Global.GetMyUserId())
		{
			GVoice.GetInstance().CloseMic();
		}
		Debug.Log("玩家结束发言：" + UserId);
	}

	/// <summary>
	/// Subscribers run before the voice-room changes. The checks are independent, not else-if.
	/// BEFORE_SUNRISE or RUN_FOR_SHERIFF moves everyone to the normal room. For werewolves, NIGHT
	/// opens the werewolf room, NIGHT_ANTIDOTE leaves it, and NIGHT_POISON moves them to the normal
	/// room. This keeps wolf voice chat between the night and antidote states.
	/// </summary>
	public override void onStateChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int Id)
	{
		if (m_OnStateChange != null)
		{
			m_OnStateChange(pRefereeCtrler, Id);
		}
		JalvoLia.CWereWolfPlayer Player = pRefereeCtrler.getWerewolfPlayerByUserId (Global.GetMyUserId());
		if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE
			|| Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF)
		{
			//  所有玩家加全局频道
			string RoomName = pRefereeCtrler.getNormalChatRoom ();
			Debug.Log("EnterRoom::RefereeCtrler::onStateChange_WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE:" + RoomName);
			GVoice.GetInstance().EnterRoom(RoomName);
		}
		if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT
			&& 
			Player.getProfession() == JalvoLia.EProfession.pfWereWolf
			)
		{
			//  狼人加狼人频道
			string RoomName = pRefereeCtrler.getWerewolfChatRoom ();
			Debug.Log("EnterRoom::RefereeCtrler::onStateChange_WEREWOLF_FIGHT_STATE_NIGHT:" + RoomName);
			GVoice.GetInstance().EnterRoom(RoomName);
		}
		if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE
			&& 
			Player.getProfession() == JalvoLia.EProfession.pfWereWolf
			)
		{
			Debug.Log("QuitRoom:onStateChange::WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE");
			GVoice.GetInstance().QuitRoom();
		}
		if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON
			&& 
			Player.getProfession() == JalvoLia.EProfession.pfWereWolf
			)
		{
			//  所有玩家加全局频道
			string RoomName = pRefereeCtrler.getNormalChatRoom ();
			Debug.Log("EnterRoom::RefereeCtrler::onStateChange_WEREWOLF_FIGHT_STATE_NIGHT_POISON:" + RoomName);
			GVoice.GetInstance().EnterRoom(RoomName);
		}
		// StateNames[Id] throws for any Id outside its 29 entries.
		Debug.Log("onStateChange:" + Id + "【" + StateNames[Id] + "】" + Time.time);
	}

	public override void onTimeChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int Day,
		JalvoLia.ERoundTheClock RoundTheClock)
	{
		if(m_OnTimeChange != null)
		{
			m_OnTimeChange(Day, RoundTheClock);
		}	
	}


	/// <summary>
	/// The PK container is converted through CUserIdVisitor even when no one is subscribed, so
	/// subscribers receive an ArrayList of positive user ids.
	/// </summary>
	public override void onSherifResult(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.ERunForSheriffResult Result,
		int SheriffUserId, JalvoLia.IIntKeyValueContainer pPKUserIds)
	{
		CUserIdVisitor v = new CUserIdVisitor();
		pPKUserIds.iterator(v);
		if(m_OnSherifResult != null)
		{
			m_OnSherifResult(pRefereeCtrler, Result, SheriffUserId, v.m_UserIds);
		}
	}

	/// <summary>
	/// Converts the dead-user container into an ArrayList of positive ids before raising
	/// m_OnSunrise.
	/// </summary>
	public override void onSunrise(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.IIntKeyValueContainer pDeadUserIds, bool bCanShot)
	{
		CUserIdVisitor v = new CUserIdVisitor();
		pDeadUserIds.iterator(v);
		if (m_OnSunrise != null)
		{
			m_OnSunrise(pRefereeCtrler, v.m_UserIds, bCanShot);
		}	
	}

	/// <summary>
	/// Builds the seat positions of the leading players. For vrResult it is the single top-ticket
	/// player. For vrEqual it is every player within 0.1 of the maximum, which absorbs float error:
	/// with a maximum of 3.0, a player at 2.95 is included and one at 2.5 is not. For vrGiveup or
	/// any other result the list is empty. The vote index comes from m_Referee, not from
	/// pRefereeCtrler.
	/// </summary>
	public override void onVoteResult(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.EVoteResult Result,
		JalvoLia.IIntKeyValueContainer pTickets, bool bCanShot)
	{
		ArrayList TopTicketCountPos = new ArrayList();

		int VoteIndex = m_Referee.GetRefereeCtrler().getVoteIndex();
		switch (Result)
		{
			case (JalvoLia.EVoteResult.vrResult):
				{
					JalvoLia.CWereWolfPlayer pPlayer = m_Referee.GetRefereeCtrler().getTopTicketPlayer(VoteIndex);
					TopTicketCountPos.Add(pPlayer.getPos());
					break;
				}
			case (JalvoLia.EVoteResult.vrEqual):
				float MaxTicketCount = m_Referee.GetRefereeCtrler().getMaxTicketCount(VoteIndex);
				for (int i = 0; i < m_Referee.GetRefereeCtrler().getWerewolfPlayerCount(); i++)
				{
					JalvoLia.CWereWolfPlayer pPlayer = m_Referee.GetRefereeCtrler().getWerewolfPlayerByIndex(i);
					float TicketCount = pPlayer.getVoteTicketCount(VoteIndex);
					if ((MaxTicketCount - TicketCount) < 0.1f)//	相等
					{
						TopTicketCountPos.Add(pPlayer.getPos());
					}
				}
				break;
			case (JalvoLia.EVoteResult.vrGiveup):
				break;
			default:
				break;
		}
		if (m_OnVoteResult != null)
		{
			m_OnVoteResult(pRefereeCtrler, Result, TopTicketCountPos, bCanShot);
		}
	}

	public override void onNotifyProfession(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId, JalvoLia.EProfession Profession)
	{
		if(m_OnNotifyProfession != null)
		{
			m_OnNotifyProfession(UserId, Profession);
		}
	}
	public override void onVoteIndexChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int VoteIndex)
	{
		Debug.Log("onVoteIndexChange:【" + VoteIndex + "】");
	}

	public override void onRunForSheriff(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId, bool bRunForSheriff)
	{
		if (m_OnNotifyRunForSheriff != null)
		{
			m_OnNotifyRunForSheriff(UserId, bRunForSheriff);
		}
	}

	public override void onNotifySheriffChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId)
	{
		if (m_OnNotifySheriffChange != null)
		{
			m_OnNotifySheriffChange(UserId);
		}
	}

	/// <summary>
	/// Holds the ids reported by onNotifySuicide and is emptied in setReferee. IsSuicide scans it
	/// linearly, and the same id may be stored more than once.
	/// </summary>
	ArrayList m_SuicideUserIds = new ArrayList();
	public bool IsSuicide(int UserId)
	{
		for (int i = 0; i < m_SuicideUserIds.Count; i++)
		{
			if (UserId == (int) m_SuicideUserIds[i])
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// The sound and the recording in m_SuicideUserIds both sit inside the subscriber check. With
	/// no m_OnSuicide handler, IsSuicide never learns of the suicide.
	/// </summary>
	public override void onNotifySuicide(JalvoLia.CCtrlerReferee pRefereeCtrler, int UserId)
    {
		if (m_OnSuicide != null)
		{
			m_OnSuicide(pRefereeCtrler, UserId);
			EffectSound.GetInstance().Suicide();
			m_SuicideUserIds.Add(UserId);
        }	
    }
	
	/// <summary>
	/// Forwards only the player and the dead flag; OldFightState is not passed on.
	/// </summary>
	public override void onPlayerStateChange(JalvoLia.CCtrlerReferee pRefereeCtrler, JalvoLia.CWereWolfPlayer pPlayer, 
		JalvoLia.FightPlayerState OldFightState, bool bDead)
	{
		if (m_OnPlayerStateChange != null)
		{
			m_OnPlayerStateChange(pPlayer, bDead);
		}
	}

	
}
