/*
 * Static module that listens on two chat channels, world (cctLobby2) and lobby (cctLobby1),
 * through one listener instance created by Init. Send picks a channel, applies
 * CurrentChatDecorateType to its send option and reports failures as hints. Incoming messages from
 * either channel are turned into MsgData and raised through OnReceivedMsg. Init must run before
 * Send, since the channel fields are set only there, and Uninit unregisters the listener so a
 * later Init can register again. OpenSendView and CloseSendView only raise their events for
 * whatever view subscribes.
 */
using JalvoLia;
using UnityEngine;

/// <summary>
/// 世界频道控制器
/// </summary>
public class WorldChatCtrler : IChatChannelListener
{
    #region Static Setting Fields

    /// <summary>
    /// Also serves as the initialised flag: Init and Uninit return early depending on whether it is
    /// set.
    /// </summary>
    private static WorldChatCtrler _current = null;
    private static IChatChannel _worldChatChannel;
    private static IChatChannel _lobbyChatChannel;

    #endregion

    #region Const Rule Fields
    
    /// <summary>
    /// 世界频道类型
    /// </summary>
    public const ChatChannelType TYPE_CHAT_CHANNEL_TYPE_WORLD = ChatChannelType.cctLobby2;
    /// <summary>
    /// 大厅频道类型
    /// </summary>
    public const ChatChannelType TYPE_CHAT_CHANNEL_TYPE_LOBBY = ChatChannelType.cctLobby1;
    #endregion

    /// <summary>
    /// 当前聊天装饰类型设置。
    /// </summary>
    public static ChatDecorateType CurrentChatDecorateType { get; set; }

    #region Public Init Methods

    /// <summary>
    /// 初始化模块控制器。
    /// </summary>
    public static void Init()
    {
        // Repeated calls return here, so the listener is not registered a second time.
        if (_current != null) return;

        _current = new WorldChatCtrler();
        _worldChatChannel = JalvoLia.JalvoLiaCore.getChatManager().getChannelByType(TYPE_CHAT_CHANNEL_TYPE_WORLD);
        // A channel missing from the manager is kept but gets no listener, and Send then refuses
        // every message.
        if (!_worldChatChannel.IsNull)
        {
            _worldChatChannel.registerListener(_current);
        }
        _lobbyChatChannel = JalvoLia.JalvoLiaCore.getChatManager().getChannelByType(TYPE_CHAT_CHANNEL_TYPE_LOBBY);
        if (!_lobbyChatChannel.IsNull)
        {
            _lobbyChatChannel.registerListener(_current);
        }        
    }

    /// <summary>
    /// 反初始化模块控制器。
    /// 无论初始化何种状态，都将强制执行反初始化模块控制器。
    /// </summary>
    public static void Uninit()
    {
        // With no controller the call returns at once; otherwise each channel present is
        // unregistered and set null.
        if (_current == null) return;

        if (!_worldChatChannel.IsNull)
        {
            _worldChatChannel.unregisterListener(_current);
            _worldChatChannel.SetNull();
        }
        if (!_lobbyChatChannel.IsNull)
        {
            _lobbyChatChannel.unregisterListener(_current);
            _lobbyChatChannel.SetNull();
        }
        
        // Clearing it lets a later Init create a new listener and fetch the channels again.
        _current = null;
    }
    #endregion

    #region Public Business Methods

    /// <summary>
    /// 打开发送聊天视图。
    /// </summary>
    public static event NoticeAction OnOpenSendView;
    public static void OpenSendView()
    {
        if (OnOpenSendView != null) OnOpenSendView();
    }

    public static event NoticeAction OnCloseSendView;
    public static void CloseSendView()
    {
        if (OnCloseSendView != null) OnCloseSendView();
    }

    /// <summary>
    /// 发送聊天信息。
    /// </summary>
    public static bool Send(bool isWorld, string msg)
    {
        // Both channels must exist even though only one is used. For example, Send(false, "hi")
        // with a null world channel returns false without sending.
        if (string.IsNullOrEmpty(msg) || _worldChatChannel.IsNull || _lobbyChatChannel.IsNull) return false;

        // Text flagged by Global.ExistErrorCharacter is refused with a hint instead of being sent.
        if (Global.ExistErrorCharacter(msg) == false)
        {
            // The decorate type is set on the chosen channel's send option before send is called
            // on that same channel.
            ChatSendOption sendOption = (isWorld ? _worldChatChannel : _lobbyChatChannel).getSendOption(); sendOption.ChatDecorateId = CurrentChatDecorateType;
            int aFlag;
            if (isWorld)
            {
                aFlag = _worldChatChannel.send(msg);
            }
            else
            {
                aFlag = _lobbyChatChannel.send(msg);
            }


            // Any code other than JalvoLiaCore.ErrorCode_Success is shown as a hint, and the call
            // returns false.
            if (aFlag != JalvoLiaCore.ErrorCode_Success)
            {
                // 错误报告
                HintUtility.ShowHintAtErrorCode(aFlag);
                return false;
            }
        }
        else
        {//不支持这些字符
            HintUtility.ShowHintAtLanguage("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR");
            return false;
        }

        return true;
    }

    #endregion

    #region IChatChannelListener 实现
    /// <summary>
    /// 收到当前频道的信息回调。
    /// </summary>
    public override void onReceived(IChatChannel pChatChannel, IChatMsg pMsg)
    {
        // Only the two channel types above produce MsgData; messages on other channel types are
        // ignored.
        if (pChatChannel.getType() == ChatChannelType.cctLobby2 || pChatChannel.getType() == ChatChannelType.cctLobby1)
        {
            // isMy compares the sender id with Global.MyUserId, and isWorldChannel is true only
            // for cctLobby2, the world type.
            if (OnReceivedMsg != null)
                OnReceivedMsg(new MsgData() { 
                    msg = pMsg.getText(), 
                    type = pMsg.getChatDecorateType(), 
                    name = pMsg.getSenderNickName(), 
                    isMy = pMsg.getSenderUserId() == Global.MyUserId,
                    isWorldChannel = pChatChannel.getType()==ChatChannelType.cctLobby2
                });
        }
    }

    /// <summary>
    /// 收到信息时触发。
    /// </summary>
    public static event NoticeAction<MsgData> OnReceivedMsg;
    /// <summary>
    /// Snapshot of one received message, passed to OnReceivedMsg subscribers.
    /// </summary>
    public struct MsgData
    {
        public string msg;
        public string name;
        public bool isMy;
        public bool isWorldChannel;
        public ChatDecorateType type;
    }
    #endregion

    /// <summary>
    /// Delegate types for the static events; other code names them through WorldChatCtrler.
    /// </summary>
    public delegate void NoticeAction();
    public delegate void NoticeAction<T0>(T0 arg);
    public delegate void NoticeAction<T0, T1>(T0 arg, T1 arg1);
    public delegate void NoticeAction<T0, T1, T2>(T0 arg, T1 arg1, T2 arg2);
    public delegate void NoticeAction<T0, T1, T2, T3>(T0 arg, T1 arg1, T2 arg2, T3 arg3);
}
