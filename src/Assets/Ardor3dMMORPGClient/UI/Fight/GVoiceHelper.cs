/*
 * Watches the local player's microphone level while they speak, warns when it stays quiet, and
 * offers a manual voice repair with a cooldown. Start subscribes to the referee controller's
 * begin-speak, end-speak and state-change events, and OnDestroy removes them. OnStateChange shows
 * the repair button only in the argue, last-word and sheriff-argue states it lists. Between
 * OnBeginSpeak and OnEndSpeak, Update tracks the peak level and two quiet timers; when either
 * timer passes m_WatchSecond, OnTimer shows a hint and may reopen speaker and mic. OnClickFix
 * confirms through a dialog, then FixMic records the room state and re-enters the normal chat
 * room.
 */
using UnityEngine;

public class GVoiceHelper : MonoBehaviour {
	/// <summary>
	/// Seconds the level must stay at or below a gate before OnTimer fires.
	/// </summary>
	public float m_WatchSecond = 10f;
	/// <summary>
	/// A peak below this but not below m_NoMicGateLevel only shows the low-voice hint; any level
	/// above it resets m_LowVoiceDelta.
	/// </summary>
	public int m_MicLowGateLevel = 5000;
	/// <summary>
	/// A peak below this is treated as no mic input, so OnTimer also reopens the speaker, and the
	/// mic when it is our turn.
	/// </summary>
	public int m_NoMicGateLevel = 50;
	public GameObject m_Buttion;
	private bool m_bWatching = false;

	/// <summary>
	/// Peak level since the current speech began; OnBeginSpeak resets it, OnEndSpeak keeps it.
	/// </summary>
	private int m_MaxMicLevel = 0;
	private float m_NoVoiceDelta = 0f;
	private float m_LowVoiceDelta = 0f;
	private int m_MinInterval = 15; // 最小操作间隔时间
	private float m_FixTime = 0f;	// 记录操作时间

	public void OnStateChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int Id)
	{
		if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE 	||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_FINAL ||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_PK ||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD ||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT ||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE ||
		    Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK)
		{
			m_Buttion.SetActive(true);
		}
		else
		{
			m_Buttion.SetActive(false);
		}
	}

	void OnBeginSpeak(int UserId)
	{
		if (UserId == Global.MyUserId)
		{
			m_bWatching = true;
			m_NoVoiceDelta = 0f;
			m_LowVoiceDelta = 0f;
			m_MaxMicLevel = 0;
			// watch
		}
	}

	void OnEndSpeak(int UserId)
	{
		if (UserId == Global.MyUserId)
		{
			Debug.Log("maxMic:" + m_MaxMicLevel);
			m_bWatching = false;
			m_NoVoiceDelta = 0f;
			m_LowVoiceDelta = 0f;
		}
	}

	void OnDestroy()
	{
		RefereeCtrler.GetInstance().m_OnBeginSpeak -= OnBeginSpeak;
		RefereeCtrler.GetInstance().m_OnEndSpeak -= OnEndSpeak;

		RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
	}

	void OnEnable()
	{
		m_bWatching = false;
		m_Buttion.SetActive(false);
	}

	// Use this for initialization
	void Start () {
		RefereeCtrler.GetInstance().m_OnBeginSpeak += OnBeginSpeak;
		RefereeCtrler.GetInstance().m_OnEndSpeak += OnEndSpeak;

		RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;
	}

	/// 语音修复
	void FixMic(bool Auto)
	{
		string normalChatRoom = RefereeCtrler.GetInstance().GetCtrlerReferee().getNormalChatRoom();
		string werewolfChatRoom = RefereeCtrler.GetInstance().GetCtrlerReferee().getWerewolfChatRoom();
		string GameRoom = RoomCtrler.GetInstance().GetRoom().getInfo().getGuid();
		string lastRoom = GVoice.GetInstance().m_LastEnterRoom;
		string curRoom = GVoice.GetInstance().m_CurRoomName;

		JalvoLia.CWereWolfPlayer pPlayer = RefereeCtrler.GetInstance().GetPlayer(Global.MyUserId);
		// Nothing is recorded or re-entered unless the local player is found.
		if (!pPlayer.IsNull)
		{
			string strRecord = "ID:" + Global.MyUserId.ToString() +
				"--N:" + normalChatRoom +
					",W:" + werewolfChatRoom +
					",G:" + GameRoom +
					",L:" + lastRoom +
					",C:" + curRoom +
					" Pro:" + pPlayer.getProfession().ToString();

			// Separate record ids distinguish auto versus manual repair when both room names
			// already match the normal room from any mismatch; either way the normal room is
			// re-entered below.
			if (lastRoom == curRoom &&
			    lastRoom == normalChatRoom)
			{
				// same  ------just fix
				if (Auto) {
					OperationRecord.Instance.RecordOperation("1001", strRecord);
				}
				else
				{
					// manual
					OperationRecord.Instance.RecordOperation("1002", strRecord);
				}
			}
			else
			{
				// not same --- try fix
				OperationRecord.Instance.RecordOperation("1003", strRecord);
			}

			GVoice.GetInstance().EnterRoomForFix(normalChatRoom);
		}
	}

	public void OnClickFix()
	{
		// 禁止在短时间内重复操作
		string title = Core.getLanguageText("TextFixMic");
		// m_FixTime starts at 0. Example: a fix confirmed at 100 s and a click at 110 s gives 10 <
		// 15, so the too-quick dialog shows.
		float delta = Time.time - m_FixTime;
		if (delta < m_MinInterval)
		{
			string txt = Core.getLanguageText("TextTooQuick");
			DialogUtility.Show(title, txt, delegate(){
				return;
			}, "确定");
			return ;
		}

		// 不同方式的提示
		string content = Core.getLanguageText("TextFixMicConfirm");
		// dialog
		DialogUtility.Show(title, content, delegate(bool ok){
			if (ok)
			{
				// Fix
				FixMic(false);
				// The cooldown starts only on confirmation, so cancelling leaves it unchanged.
				m_FixTime = Time.time;
			}
			return ;
		}, "确定", "取消");
	}

	void OnTimer()
	{
		// The peak covers the whole speech. Example with gates 50 and 5000: peak 30 shows the hint
		// and reopens audio, peak 3000 only shows the hint, peak 6000 does nothing.
		if (m_MaxMicLevel < m_NoMicGateLevel)
		{
			HintUtility.ShowHintAtLanguage("TextVoiceLow");
			GVoice.GetInstance().OpenSpeaker();

			// 当前发言，需要主动打开Mic
			if (RefereeCtrler.GetInstance().GetCtrlerReferee().getCurSpeakUserId() == Global.MyUserId)
			{
				GVoice.GetInstance().OpenMic();
			}
			// open speaker
		}
		else if (m_MaxMicLevel < m_MicLowGateLevel)
		{
			HintUtility.ShowHintAtLanguage("TextVoiceLow");
		}
	}

	// Update is called once per frame
	void Update () {
		if (m_bWatching)
		{	
			m_NoVoiceDelta += Time.deltaTime;
			m_LowVoiceDelta += Time.deltaTime;
			if (m_MaxMicLevel < GVoice.GetInstance().GetMicLevel())
			{
				m_MaxMicLevel = GVoice.GetInstance().GetMicLevel();
			}

			// Each timer resets whenever the current level exceeds its gate, so it counts
			// continuous seconds at or below that gate.
			if (GVoice.GetInstance().GetMicLevel() > m_NoMicGateLevel)
			{
				m_NoVoiceDelta = 0f;
			}

			if (GVoice.GetInstance().GetMicLevel() > m_MicLowGateLevel)
			{
				m_LowVoiceDelta = 0f;
			}

			if (m_NoVoiceDelta > m_WatchSecond ||
			    m_LowVoiceDelta > m_WatchSecond)
			{
				OnTimer();
				// Resetting both after firing spaces repeated hints at least m_WatchSecond apart.
				m_NoVoiceDelta = 0f;
				m_LowVoiceDelta = 0f;
			}
		}
	}
}
