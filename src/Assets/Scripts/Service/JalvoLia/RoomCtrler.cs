/*
 * Singleton bridge between the group-room manager and the UI. Most public methods send a room
 * request and show a hint when the call returns a non-success code. Most listener overrides
 * receive replies and notifications, hide the waiting indicator and forward to delegate fields the
 * UI sets. Joining and creating first check the microphone and defer to a test dialog when it is
 * unavailable. Room membership is tied to voice chat: when the local user joins, they are made
 * ready and enter a voice room named by the room's guid. When they leave, the voice room is quit,
 * and the voice join callback stores the voice member id in the player's room extra data.
 */
using System;
using JalvoLia;

public class RoomCtrler : IRoomManagerListener
{
    /// <summary>
    /// Each delegate field below is null until the UI assigns one, and the matching override calls
    /// it only when it is non-null.
    /// </summary>
    public delegate void onJoinRoom(IRoomManager pManager, IRoomMember pMember);
    public onJoinRoom m_JoinRoom = null;

    public delegate void onReady(IRoomManager pManager, IRoomMember pMember, bool bReady);
    public onReady m_onReady = null;

    public delegate void onCreateRoom(IRoomManager pManager, IRoom pRoom);
    public onCreateRoom m_onCreateRoom = null;

    public delegate void OnNotifyMakePrivate(IRoomManager pManager, IRoom pRoom);
    public onCreateRoom m_OnNotifyMakePrivate = null;

    public delegate void OnNotifyAfterRemoveRoom(IRoomManager pManager, IRoom pRoom);
    public OnNotifyAfterRemoveRoom m_OnNotifyAfterRemoveRoom = null;

    public delegate void onBeforeLeaveRoom(IRoomManager pManager, IRoomMember pMember);
    public onBeforeLeaveRoom m_onBeforeLeaveRoom = null;

    public delegate void onAfterLeaveRoom(IRoomManager pManager, IRoomMember pMember);
    public onAfterLeaveRoom m_onAfterLeaveRoom = null;

    public delegate void OnInvitedBy(IRoomManager pManager, int UserId);
    public OnInvitedBy m_OnInvitedBy;

    public delegate void OnNotifyRoomBriefsChanged(IRoomManager pManager);
    public OnNotifyRoomBriefsChanged m_OnNotifyRoomBriefsChanged;

    public delegate void OnNotifyExtraDataChanged(IRoomManager pManager, IRoomMember pMember);
    public OnNotifyExtraDataChanged m_OnNotifyExtraDataChanged;

    /// <summary>
    /// User id of the last inviter, written by onNotifyInvitedBy. It is -1 until an invitation
    /// arrives.
    /// </summary>
    public int m_InviteByUserId = -1;

    private static RoomCtrler m_Instance = null;
    /// <summary>
    /// Creates the single instance lazily on first call. Listeners are not registered here, so
    /// RegisterListener must be called before room notifications can arrive.
    /// </summary>
    public static RoomCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new RoomCtrler();
        }
        return m_Instance;
    }

    /// <summary>
    /// When the microphone is unavailable, this shows the test dialog with the room id and
    /// subscribes this method to the dialog's callback, so the join is retried with the id passed
    /// back. The actual join result arrives later in onJoin.
    /// </summary>
    public void JoinRoom(int RoomId)
    {
        if (!MicCtrler.GetInstance().GetMicAvailable())
        {
            MicCtrler.GetInstance().ShowTestDialog(RoomId);
            MicCtrler.GetInstance().OnCallBack += JoinRoom;
            return;
        }

        int ErrorCode = JalvoLiaCore.getRoomManager().join(RoomType.rtGroup, RoomId, 0);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    /// <summary>
    /// Like the other requests, this returns as soon as the manager accepts the call; the outcome
    /// arrives in onKickout.
    /// </summary>
    public void Kickout(int UserId)
    {
        int ErrorCode = JalvoLiaCore.getRoomManager().kickout(RoomType.rtGroup, UserId);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    /// <summary>
    /// Sends makeReady or makeNotReady for the group room. The confirmed state comes back through
    /// onNotifyMakeReady or onNotifyMakeNotReady to m_onReady.
    /// </summary>
    public void MakeReady(bool bReady)
    {
        if (bReady)
        {
            int ErrorCode = JalvoLiaCore.getRoomManager().makeReady(RoomType.rtGroup);
            if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
            {
                HintUtility.ShowHintAtErrorCode(ErrorCode);
            }
        }
        else
        {
            int ErrorCode = JalvoLiaCore.getRoomManager().makeNotReady(RoomType.rtGroup);
            if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
            {
                HintUtility.ShowHintAtErrorCode(ErrorCode);
            }
        }
    }

    public void Invite(int UserId)
    {
        int ErrorCode = JalvoLiaCore.getRoomManager().invite(RoomType.rtGroup, UserId);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    
    //是房主
    public bool AmOwner()
    {
        IRoom room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
        if (room.IsNull)
        {
            return false;
        }
        if (room.getOwner().IsNull)
        {
            return false;
        }
        // Compares the owner's user id with the local one. A missing room or a missing owner
        // counts as not owner.
        return (room.getOwner().getUserId() == Global.GetMyUserId()) ? true : false;
    }

    //在房间内
    public bool AmInRoom()
    {
        IRoom room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
        if (room.IsNull)
        {
            return false;
        }
        // Membership is judged by whether any team of the group room holds the local user id.
        IRoomTeam team = room.getTeamByUserId(Global.GetMyUserId());
        return (!team.IsNull);
    }

    /// <summary>
    /// Adapter matching the microphone callback's int signature. The id is ignored because room
    /// creation needs none.
    /// </summary>
    private void OnCreateRoomCallback(int id)
    {
        CreateRoom();
    }
    public void CreateRoom()
    {
        if (!MicCtrler.GetInstance().GetMicAvailable())
        {
            MicCtrler.GetInstance().ShowTestDialog(-1);
            MicCtrler.GetInstance().OnCallBack += OnCreateRoomCallback;
            return;
        }
        // The new room's extra data carries the UserRoom flag set to true, and the room name comes
        // from the map of the current game mode. The outcome is reported to onAddRoom.
        IStrKeyValueContainer pExtraData = JalvoLiaCore.getValueContainerManager().createStrKeyContainer();
        pExtraData.setBool(IS_USER_ROOM, true);
        string RoomName = GameModeCtrler.GetInstance().GetMapName(GameModeCtrler.GetInstance().GetCurGameMode());
        int Status = JalvoLiaCore.getRoomManager().addRoom(RoomType.rtGroup,
                                                        RoomName,
                                                        -1,
                                                        -1,
                                                        pExtraData,
                                                        PlayerState.pstGroup);
    }

    /// <summary>
    /// Leaves without an error check. onNotifyBeforeLeave for the local user then shuts down the
    /// voice side.
    /// </summary>
    public void LeaveRoom()
    {
        JalvoLiaCore.getRoomManager().leave(RoomType.rtGroup);
    }

    /// <summary>
    /// Also subscribes OnJoinRoom to the voice service's join event when that service exists.
    /// UnregisterListener undoes both steps in reverse order.
    /// </summary>
    public void RegisterListener()
    {
        JalvoLiaCore.getRoomManager().registerListener(this);
        if (GVoice.GetInstance() != null)
        {
            GVoice.GetInstance().OnJoinRoom += OnJoinRoom;
        }
    }
    public void UnregisterListener()
    {
        if (GVoice.GetInstance() != null)
        {
            GVoice.GetInstance().OnJoinRoom -= OnJoinRoom;
        }
        JalvoLiaCore.getRoomManager().unregisterListener(this);
    }

    public override void onNotifyMakePrivate(IRoomManager pManager, IRoom pRoom)
    {
        if (m_OnNotifyMakePrivate != null)
        {
            m_OnNotifyMakePrivate(pManager, pRoom);
        }
    }
    /// <summary>
    /// The reply overrides from here to onRoomEnterTimeOut all hide the waiting indicator. Only
    /// this one, onJoin, onInvite and onMoveToTeam pass the code on to a hint.
    /// </summary>
    public override void onAddRoom(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    public override void onJoin(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {           
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    public override void onLeave(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onKickout(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onMakeReady(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onMakeNotReady(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onQuickJoin(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onTakeRoomBriefs(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onCancelRoomBriefs(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onInvite(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
        // Passes the code to the hint helper without checking it for success.
        HintUtility.ShowHintAtErrorCode(ErrorCode);
    }
    public override void onFinish(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }

    public void MoveToTeam(int index)
    {
        JalvoLiaCore.getRoomManager().moveToTeam(RoomType.rtGroup, 1, index);
    }

    /// <summary>
    /// Raised both by a successful onMoveToTeam reply and by every onNotifyMoveToTeam notification.
    /// </summary>
    public event Action OnMoveToTeam;
    /// <summary>
    /// Logs every reply code and fires OnMoveToTeam only on success. The waiting indicator is
    /// hidden last, after any handlers have run.
    /// </summary>
    public override void onMoveToTeam(IRoomManager pManager, int ErrorCode)
    {
        UnityEngine.Debug.Log("onMoveToTeam:ErrorCode" + ErrorCode);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            if (OnMoveToTeam != null)
            {
                OnMoveToTeam();
            }
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        Waiting.Hide();
    }
    public override void onSaveRoomSettings(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }
    public override void onRoomEnterTimeOut(IRoomManager pManager, int ErrorCode)
    {
        Waiting.Hide();
    }

    public override void onNotifyAddRoom(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
        if (m_onCreateRoom != null)
        {
            m_onCreateRoom(pManager, pRoom);
        }
    }
    public override void onNotifyBeforeRemoveRoom(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }
    public override void onNotifyAfterRemoveRoom(IRoomManager pManager, IRoom pRoom)
    {
        if (m_OnNotifyAfterRemoveRoom != null)
        {
            m_OnNotifyAfterRemoveRoom(pManager, pRoom);
        }
    }
    public override void onNotifyRoomInfoChanged(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }

    public override void onNotifyRoomTimeout(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }
    public override void onNotifyRoomEnterTimeout(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }
    public override void onNotifyRoomLeaveTimeout(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }

    //获取房间数据
    public IRoom GetRoom()
    {
        IRoom room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
        return room;
    }

    #region GVoice
    
    /// <summary>
    /// The voice room is named by the group room's guid, which OnJoinRoom later matches against the
    /// room name in the voice callback.
    /// </summary>
    public void EnterVoiceRoom()
    {
        if (AmInRoom())
        {
            IRoom room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
            if (!room.IsNull)
            {
                string RoomName = room.getInfo().getGuid();
                UnityEngine.Debug.Log("EnterRoom::RoomCtrler::EnterVoiceRoom:" + RoomName);
                GVoice.GetInstance().EnterRoom(RoomName);
            }
        }
    }
    
    //加入房间
    public override void onNotifyJoin(IRoomManager pManager, IRoomMember pMember)
    {
        // Plays the enter sound for every joiner, and the full-room sound when the joiner's room
        // is full.
        Waiting.Hide();
        EffectSound.GetInstance().EnterRoom();
        if (pMember.getTeam().getRoom().isFull())
        {
            EffectSound.GetInstance().RoomFull();
        }
        // Auto-ready and voice entry for the local user happen only when a join handler is set,
        // and only after that handler has run.
        if (m_JoinRoom != null)
        {
            m_JoinRoom(pManager, pMember);

            //如果是自己进入房间，自动进入准备状态
            if (pMember.getUserId() == Global.MyUserId)
            {
                // Sent through the manager passed in, with no check on the returned code.
                pManager.makeReady(RoomType.rtGroup);

                // A set m_bDissolve skips voice entry for this one join and is then cleared.
                if (!MatchingCtrler.GetInstance().m_bDissolve)
                {
                    UnityEngine.Debug.Log("EnterVoiceRoom::RoomCtrler::onNotifyJoin:");
                    EnterVoiceRoom();
                }
                MatchingCtrler.GetInstance().m_bDissolve = false;
            }
            Waiting.Hide();
        }

    }
    //有人离开房间
    public override void onNotifyBeforeLeave(IRoomManager pManager, IRoomMember pMember, int UserId)
    {
        Waiting.Hide();

        // When the local user leaves, the mic and speaker are closed and the voice room is quit
        // before the leave handler runs.
        if (UserId == Global.MyUserId)
        {
            GVoice.GetInstance().CloseMic();
            GVoice.GetInstance().CloseSpeaker();
            UnityEngine.Debug.Log("QuitRoom:RoomCtrler::onNotifyBeforeLeave");
            GVoice.GetInstance().QuitRoom();
        }
        if (m_onBeforeLeaveRoom != null)
        {
            m_onBeforeLeaveRoom(pManager, pMember);
        }
    }
    public override void onNotifyAfterLeave(IRoomManager pManager, IRoomMember pMember, int UserId)
    {
        Waiting.Hide();
        if (m_onAfterLeaveRoom != null)
        {
            m_onAfterLeaveRoom(pManager, pMember);
        }
    }

    public override void onNotifyRoomTeamInfoChanged(IRoomManager pManager, IRoomTeam pTeam)
    {
        Waiting.Hide();
    }
    public override void onNotifyKickedoutBy(IRoomManager pManager, IRoomMember pMember, IRoomMember pKickedoutMember)
    {
        Waiting.Hide();
    }
    //刷新准备状态
    public override void onNotifyMakeReady(IRoomManager pManager, IRoomMember pMember)
    {
        Waiting.Hide();
        // Ready and not-ready notices share the m_onReady handler and are told apart by the bool.
        if (m_onReady != null)
        {
            m_onReady(pManager, pMember, true);
        }
    }
    public override void onNotifyMakeNotReady(IRoomManager pManager, IRoomMember pMember)
    {
        Waiting.Hide();
        if (m_onReady != null)
        {
            m_onReady(pManager, pMember, false);
        }
    }
    public override void onNotifyMemberInfoChanged(IRoomManager pManager, IRoomMember pMember)
    {
        Waiting.Hide();
    }
    public override void onNotifyInvitedBy(IRoomManager pManager, int UserId)
    {
        Waiting.Hide();
        // Stored before the handler runs so the handler can read m_InviteByUserId.
        m_InviteByUserId = UserId;
        if (m_OnInvitedBy != null)
        {
            m_OnInvitedBy(pManager, UserId);
        }
    }
    public override void onNotifyFinish(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }
    public override void onNotifyMoveToTeam(IRoomManager pManager, IRoomMember pMember)
    {
        if (OnMoveToTeam != null)
        {
            OnMoveToTeam();
        }
        Waiting.Hide();
    }
    public override void onNotifyRoomBriefsChanged(IRoomManager pManager)
    {
        Waiting.Hide();
        if (m_OnNotifyRoomBriefsChanged != null)
        {
            m_OnNotifyRoomBriefsChanged(pManager);
        }
    }
    public override void onNotifyRoomSettingsChanged(IRoomManager pManager, IRoom pRoom)
    {
        Waiting.Hide();
    }

    /// <summary>
    /// Voice join callback. Only when the voice room name equals the current group room's guid does
    /// it write MemberId into slot 0 of the local member's extra data and save it. onSaveExtraData
    /// reports a failed save.
    /// </summary>
    public void OnJoinRoom(string RoomName, int MemberId)
    {
        if (AmInRoom())
        {
            IRoom room = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);
            if (!room.IsNull)
            {
                string RoomId = room.getInfo().getGuid();
                if (RoomId == RoomName)
                {
                    // Looks up the local member only, so this method writes no other member's
                    // extra data.
                    IRoomMember pMember = room.getMemberByUserId(Global.MyUserId);
                    if (!pMember.IsNull)
                    {
                        pMember.getExtraData().setInt(0, MemberId);
                        JalvoLiaCore.getRoomManager().saveExtraData(RoomType.rtGroup);
                    }
                }
            }
        }
    }
    public override void onSaveExtraData(IRoomManager pManager, int ErrorCode)
    {
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    public override void onNotifyExtraDataChanged(IRoomManager pManager, IRoomMember pMember)
    {
        if (m_OnNotifyExtraDataChanged != null)
        {
            m_OnNotifyExtraDataChanged(pManager, pMember);
        }
    }
    #endregion

    /// <summary>
    /// Key of the bool flag that CreateRoom sets in a new room's extra data.
    /// </summary>
    private const string IS_USER_ROOM = "UserRoom";
}
