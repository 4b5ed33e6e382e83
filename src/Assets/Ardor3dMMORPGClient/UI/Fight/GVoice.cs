/*
 * Keeps a single persistent voice component that joins one voice room at a time and remembers the
 * mic and speaker settings. Join quits any current or pending room, then asks the engine to join.
 * Update polls the engine, whose join-complete callback turns the pending room into the current
 * one and applies the stored mic and speaker flags. The mic and speaker calls always store their
 * flag but reach the engine only while in a room.
 */
using System;
using UnityEngine;
using GVoiceSDK;

/// <summary>
/// 实时语音：进入/退出语音房间，开关麦克风与扬声器，成员说话状态。
/// 首次GetInstance()时创建在常驻的GameObject上，Update中驱动语音引擎的回调。
/// </summary>
public class GVoice : MonoBehaviour {
	private static GVoice m_Instance = null;

	private VoiceEngine m_Engine = new VoiceEngine();
	private int m_UserId = 0;
	private string m_JoiningRoom = string.Empty;
	private bool m_bMicOpen = false;
	private bool m_bSpeakerOpen = false;

	// 当前所在的语音房间
	public string m_CurRoomName = string.Empty;
	// 最后一次请求进入的语音房间
	public string m_LastEnterRoom = string.Empty;

	// 进入房间完成（房间名，成员Id）
	public event Action<string, int> OnJoinRoom;
	// 成员说话状态改变（成员Id，状态）
	public Action<int, int> m_OnMemberStateChange;

	public static GVoice GetInstance()
	{
		if (m_Instance == null)
		{
			GameObject go = new GameObject("GVoice");
			// The object survives scene loads, so the room and callbacks persist across scenes.
			DontDestroyOnLoad(go);
			m_Instance = go.AddComponent<GVoice>();
		}
		return m_Instance;
	}

	void Awake()
	{
		// Awake sets the instance too, so an instance added by AddComponent in GetInstance
		// registers itself here.
		m_Instance = this;
		m_Engine.OnJoinRoomComplete += OnJoinRoomComplete;
		m_Engine.OnMemberVoice += OnMemberVoice;
	}

	void OnDestroy()
	{
		// Quitting before unsubscribing leaves no room open on the engine once this object is
		// gone.
		QuitRoom();
		m_Engine.OnJoinRoomComplete -= OnJoinRoomComplete;
		m_Engine.OnMemberVoice -= OnMemberVoice;
		if (m_Instance == this)
		{
			m_Instance = null;
		}
	}

	void Update()
	{
		m_Engine.Poll();
	}

	public void Init(int userId)
	{
		// A new user id leaves any room first; the same id keeps the room and only calls the
		// engine's Init again.
		if (m_UserId != userId)
		{
			QuitRoom();
		}
		m_UserId = userId;
		m_Engine.Init(userId.ToString());
	}

	/// 进入语音房间（已在或正在进入该房间时不重复进入）
	public void EnterRoom(string roomName)
	{
		if (string.IsNullOrEmpty(roomName))
		{
			return;
		}
		m_LastEnterRoom = roomName;
		// m_LastEnterRoom is recorded even when the join is skipped because the room is already
		// current or pending.
		if (roomName == m_CurRoomName || roomName == m_JoiningRoom)
		{
			return;
		}
		Join(roomName);
	}

	/// 语音修复：重新进入语音房间
	public void EnterRoomForFix(string roomName)
	{
		if (string.IsNullOrEmpty(roomName))
		{
			return;
		}
		m_LastEnterRoom = roomName;
		// Unlike EnterRoom this always rejoins, even when the room is the current one.
		Join(roomName);
	}

	public void QuitRoom()
	{
		// Both a pending and a current room are quit, since a join may still be in progress.
		if (m_JoiningRoom.Length > 0)
		{
			m_Engine.QuitRoom(m_JoiningRoom);
			m_JoiningRoom = string.Empty;
		}
		if (m_CurRoomName.Length > 0)
		{
			m_Engine.QuitRoom(m_CurRoomName);
			m_CurRoomName = string.Empty;
		}
	}

	public void OpenMic()
	{
		m_bMicOpen = true;
		if (m_CurRoomName.Length > 0)
		{
			m_Engine.OpenMic();
		}
	}

	public void CloseMic()
	{
		m_bMicOpen = false;
		if (m_CurRoomName.Length > 0)
		{
			m_Engine.CloseMic();
		}
	}

	public void OpenSpeaker()
	{
		m_bSpeakerOpen = true;
		if (m_CurRoomName.Length > 0)
		{
			m_Engine.OpenSpeaker();
		}
	}

	public void CloseSpeaker()
	{
		m_bSpeakerOpen = false;
		if (m_CurRoomName.Length > 0)
		{
			m_Engine.CloseSpeaker();
		}
	}

	public int GetMicLevel()
	{
		// Returns 0 outside a room or with the mic off, without asking the engine.
		if (m_CurRoomName.Length == 0 || !m_bMicOpen)
		{
			return 0;
		}
		return m_Engine.GetMicLevel();
	}

	private void Join(string roomName)
	{
		// Quitting first means at most one room is pending or current at a time.
		QuitRoom();
		m_JoiningRoom = roomName;
		m_Engine.JoinRoom(roomName);
	}

	private void OnJoinRoomComplete(string roomName, int memberId)
	{
		// Stale completions are dropped. After joining A and then B before A completes, A's
		// completion arrives with m_JoiningRoom equal to B and is ignored.
		if (roomName != m_JoiningRoom)
		{
			return;
		}
		m_JoiningRoom = string.Empty;
		m_CurRoomName = roomName;

		// 进入房间后按当前开关设置麦克风与扬声器
		if (m_bMicOpen)
		{
			m_Engine.OpenMic();
		}
		if (m_bSpeakerOpen)
		{
			m_Engine.OpenSpeaker();
		}

		if (OnJoinRoom != null)
		{
			OnJoinRoom(roomName, memberId);
		}
	}

	private void OnMemberVoice(int memberId, int state)
	{
		if (m_OnMemberStateChange != null)
		{
			m_OnMemberStateChange(memberId, state);
		}
	}
}
