/*
 * Gives each chat channel from the native chat core a small integer id. Each id is paired with a
 * ChatChanneCtrler wrapper, which keeps a local copy of the channel's receivers and the messages
 * it has received. Init registers a manager listener, which adds and removes wrappers as the core
 * reports channels, and wraps the channels that already exist. Each wrapped channel gets the
 * shared channel listener. That listener routes every incoming message to OnChannelReceived, which
 * stores it, raises OnReceivedMsg and counts unread private messages per sender. Uninit undoes the
 * listeners and clears all maps and counts.
 */
using System;
using System.Collections.Generic;
using JalvoLia;
using JalvoLia.Chat;

/// <summary>
/// 聊天管理器：按频道Id管理核心的聊天频道（战斗频道、私聊频道），
/// 收集各频道的消息与私聊的未读消息数。
/// </summary>
public static class ChatManager
{
    /// <summary>
    /// 聊天类型
    /// </summary>
    public static class ChatType
    {
        public const ChatChanneType World = ChatChanneType.World;
    }

    /// <summary>
    /// 频道控制器：一个核心频道及其接收者。
    /// </summary>
    public class ChatChanneCtrler
    {
        private IChatChannel _channel;
        private ChatChannelType _type;
        /// <summary>
        /// A local copy of the channel's receiver ids. The constructor fills it, and the receiver
        /// methods below keep it in step with the channel. AddChanneIdAtUserId and
        /// OnChannelReceived also add to it directly, without touching the channel.
        /// </summary>
        private List<int> _receivers = new List<int>();
        /// <summary>
        /// Only appended to, by OnChannelReceived. GetChatMsgs returns this same list, not a copy.
        /// </summary>
        private List<ChatMsg> _msgs = new List<ChatMsg>();

        /// <summary>
        /// Copies the channel's receivers by index, so the local list starts in step with the
        /// channel.
        /// </summary>
        internal ChatChanneCtrler(IChatChannel channel, ChatChannelType type)
        {
            _channel = channel;
            _type = type;
            for (int i = 0; i < channel.getReceiverCount(); i++)
            {
                _receivers.Add(channel.getReceiver(i));
            }
        }

        internal IChatChannel Channel
        {
            get { return _channel; }
        }

        public ChatChannelType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Returns the live list, so a caller that adds to it changes only the local copy, not the
        /// channel.
        /// </summary>
        public List<int> Receivers
        {
            get { return _receivers; }
        }

        internal List<ChatMsg> Msgs
        {
            get { return _msgs; }
        }

        /// <summary>
        /// Duplicate ids are ignored before the channel is called, so the channel never gets the
        /// same id twice through this method.
        /// </summary>
        public void AddReceiver(int userId)
        {
            if (_receivers.Contains(userId)) return;
            _receivers.Add(userId);
            _channel.addReceiver(userId);
        }

        /// <summary>
        /// The channel is called only if the id was in the local list, so an id known only to the
        /// channel is not removed.
        /// </summary>
        public void RemoveReceiver(int userId)
        {
            if (!_receivers.Remove(userId)) return;
            _channel.removeReceiver(userId);
        }

        public void ClearReceivers()
        {
            _receivers.Clear();
            _channel.clearReceivers();
        }

        public string GetTitle()
        {
            return _channel.getTitle();
        }
    }

    /// <summary>
    /// 核心频道管理器的监听：频道的添加与移除。
    /// </summary>
    private class ManagerListener : IChatManagerListener
    {
        /// <summary>
        /// AddChanne ignores a channel whose handle is already known, so a reported channel that
        /// was already wrapped keeps its id.
        /// </summary>
        public override void onAddChannel(IChatManager pChatManager, IChatChannel pChannel)
        {
            AddChanne(pChannel, pChannel.getType());
        }

        public override void onRemoveChannel(IChatManager pChatManager, IChatChannel pChannel)
        {
            RemoveChanne(pChannel);
        }
    }

    /// <summary>
    /// 频道的监听：收到消息。
    /// </summary>
    private class ChannelListener : IChatChannelListener
    {
        public override void onReceived(IChatChannel pChatChannel, IChatMsg pMsg)
        {
            OnChannelReceived(pChatChannel, pMsg);
        }
    }

    private static ManagerListener _managerListener = null;
    private static ChannelListener _channelListener = null;
    /// <summary>
    /// Ids are handed out as 0, 1, 2 and so on. Uninit does not reset this counter, so ids from an
    /// earlier Init are not reused after a later one.
    /// </summary>
    private static int _nextChanneId = 0;
    /// <summary>
    /// Keyed by the native pointer handle, so two managed wrappers of the same native channel
    /// resolve to one id.
    /// </summary>
    private static Dictionary<IntPtr, int> _channeIdsAtChannel = new Dictionary<IntPtr, int>();
    private static Dictionary<int, ChatChanneCtrler> _channeCtrlers = new Dictionary<int, ChatChanneCtrler>();
    /// <summary>
    /// Unread counts are keyed by the sender's user id, not by channel. A missing key means zero.
    /// </summary>
    private static Dictionary<int, int> _unreadMsgCountAtUserId = new Dictionary<int, int>();

    /// <summary>
    /// 收到消息（频道Id，频道类型，消息）
    /// </summary>
    public static event Action<int, ChatChannelType, ChatMsg> OnReceivedMsg;

    /// <summary>
    /// 收到未读的私聊消息（频道Id，频道类型，对方用户Id，消息）
    /// </summary>
    public static event Action<int, ChatChannelType, int, ChatMsg> OnReceivedUnreadMsg;

    /// <summary>
    /// 已阅读某用户的消息（用户Id，是否还有未读消息）
    /// </summary>
    public static event Action<int, bool> OnReadUnreadMsgAtUserId;

    /// <summary>
    /// 当前打开的聊天频道Id，-1为无
    /// </summary>
    public static int CurrentChanneId = -1;

    /// <summary>
    /// 当前打开的聊天界面类型
    /// </summary>
    public static ChatChanneType CurrentChanneType;

    /// <summary>
    /// A second call does nothing while _managerListener is set.
    /// </summary>
    public static void Init()
    {
        if (_managerListener != null) return;

        _managerListener = new ManagerListener();
        // Both listeners must exist before the loop below. AddChanne registers the channel
        // listener only when _channelListener is set. A channel wrapped before Init, for example
        // through GetChanneIdAtType, is skipped by AddChanne here and so never gets the listener.
        _channelListener = new ChannelListener();
        IChatManager manager = JalvoLiaCore.getChatManager();
        manager.registerListener(_managerListener);
        for (int i = 0; i < manager.getChannelCount(); i++)
        {
            IChatChannel channel = manager.getChannel(i);
            if (!channel.IsNull)
            {
                AddChanne(channel, channel.getType());
            }
        }
    }

    /// <summary>
    /// Removes the channel listener from every wrapped channel first, then the manager listener,
    /// then clears all state. Handlers on the public events stay subscribed.
    /// </summary>
    public static void Uninit()
    {
        if (_managerListener == null) return;

        foreach (ChatChanneCtrler ctrler in _channeCtrlers.Values)
        {
            ctrler.Channel.unregisterListener(_channelListener);
        }
        JalvoLiaCore.getChatManager().unregisterListener(_managerListener);
        _channeIdsAtChannel.Clear();
        _channeCtrlers.Clear();
        _unreadMsgCountAtUserId.Clear();
        CurrentChanneId = -1;
        _managerListener = null;
        _channelListener = null;
    }

    /// <summary>
    /// 取得某类型频道的Id，无此频道时为-1
    /// </summary>
    public static int GetChanneIdAtType(ChatChannelType type)
    {
        // Records the type that was passed in, not channel.getType(). The type is stored only when
        // the channel is wrapped for the first time.
        IChatChannel channel = JalvoLiaCore.getChatManager().getChannelByType(type);
        if (channel.IsNull) return -1;
        return AddChanne(channel, type);
    }

    /// <summary>
    /// 添加与某用户的私聊频道，返回其Id
    /// </summary>
    public static int AddChanneIdAtUserId(int userId, string nickName)
    {
        IChatChannel channel = JalvoLiaCore.getChatManager().addPrivateChannel(userId, nickName);
        if (channel.IsNull) return -1;
        // The user is added to the local receivers only, not to the channel, so that
        // GetChanneIdAtUserId can find this channel by user id.
        int channeId = AddChanne(channel, ChatChannelType.cctPrivate);
        List<int> receivers = _channeCtrlers[channeId].Receivers;
        if (!receivers.Contains(userId))
        {
            receivers.Add(userId);
        }
        return channeId;
    }

    /// <summary>
    /// 取得与某用户的私聊频道Id，没有时为-1
    /// </summary>
    public static int GetChanneIdAtUserId(int userId)
    {
        // A linear scan in dictionary order. It returns the first private channel whose local
        // receiver list holds the user.
        foreach (KeyValuePair<int, ChatChanneCtrler> pair in _channeCtrlers)
        {
            if (pair.Value.Type == ChatChannelType.cctPrivate && pair.Value.Receivers.Contains(userId))
            {
                return pair.Key;
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns null for an unknown id, because TryGetValue leaves ctrler at its default.
    /// </summary>
    public static ChatChanneCtrler GetChanneCtrler(int channeId)
    {
        ChatChanneCtrler ctrler;
        _channeCtrlers.TryGetValue(channeId, out ctrler);
        return ctrler;
    }

    public static List<ChatMsg> GetChatMsgs(int channeId)
    {
        ChatChanneCtrler ctrler = GetChanneCtrler(channeId);
        return ctrler == null ? null : ctrler.Msgs;
    }

    /// <summary>
    /// An unknown id is ignored silently. Only a non-success error code gives feedback, shown as a
    /// hint.
    /// </summary>
    public static void SendChatMsg(int channeId, string text)
    {
        ChatChanneCtrler ctrler = GetChanneCtrler(channeId);
        if (ctrler == null) return;

        int errorCode = ctrler.Channel.send(text);
        if (errorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(errorCode);
        }
    }

    public static int GetUneradMsgCountAtUserId(int userId)
    {
        int count;
        // A user with no entry gets 0.
        _unreadMsgCountAtUserId.TryGetValue(userId, out count);
        return count;
    }

    public static int GetUnreadMsgTotality()
    {
        int totality = 0;
        foreach (int count in _unreadMsgCountAtUserId.Values)
        {
            totality += count;
        }
        return totality;
    }

    public static bool IsUnreadMsg()
    {
        return GetUnreadMsgTotality() > 0;
    }

    /// <summary>
    /// The event fires only if the user had an entry. Its second argument tells whether any other
    /// user still has unread messages.
    /// </summary>
    public static void ReadUnreadMsgAtUserId(int userId)
    {
        if (!_unreadMsgCountAtUserId.Remove(userId)) return;

        if (OnReadUnreadMsgAtUserId != null)
        {
            OnReadUnreadMsgAtUserId(userId, IsUnreadMsg());
        }
    }

    /// <summary>
    /// Idempotent per native handle. For example, two new channels get ids 0 and 1, and passing the
    /// first one again returns 0 without registering a second listener.
    /// </summary>
    private static int AddChanne(IChatChannel channel, ChatChannelType type)
    {
        int channeId;
        if (_channeIdsAtChannel.TryGetValue(channel.swigCPtr.Handle, out channeId))
        {
            return channeId;
        }

        channeId = _nextChanneId++;
        _channeIdsAtChannel.Add(channel.swigCPtr.Handle, channeId);
        _channeCtrlers.Add(channeId, new ChatChanneCtrler(channel, type));
        // Before Init, no channel listener exists yet, so the channel is wrapped without one.
        if (_channelListener != null)
        {
            channel.registerListener(_channelListener);
        }
        return channeId;
    }

    /// <summary>
    /// A channel that was never wrapped is ignored. Unread counts are kept per user, so they are
    /// not touched here.
    /// </summary>
    private static void RemoveChanne(IChatChannel channel)
    {
        int channeId;
        if (!_channeIdsAtChannel.TryGetValue(channel.swigCPtr.Handle, out channeId)) return;

        channel.unregisterListener(_channelListener);
        _channeIdsAtChannel.Remove(channel.swigCPtr.Handle);
        _channeCtrlers.Remove(channeId);
        // Closing the removed channel's id keeps CurrentChanneId from pointing at a wrapper that
        // no longer exists.
        if (CurrentChanneId == channeId)
        {
            CurrentChanneId = -1;
        }
    }

    private static void OnChannelReceived(IChatChannel channel, IChatMsg imsg)
    {
        // AddChanne returns the existing id, or wraps a channel not seen before, so the indexer on
        // the next line always finds a wrapper.
        int channeId = AddChanne(channel, channel.getType());
        ChatChanneCtrler ctrler = _channeCtrlers[channeId];
        ChatMsg msg = imsg;
        ChatChannelType type = ctrler.Type;

        // Every message is stored and broadcast on every channel type before the private-chat
        // filter below.
        ctrler.Msgs.Add(msg);

        if (OnReceivedMsg != null)
        {
            OnReceivedMsg(channeId, type, msg);
        }

        // 私聊中对方发来的消息，不在当前打开的频道时记为未读
        if (type != ChatChannelType.cctPrivate || msg.getSentByMe()) return;

        int userId = msg.getSenderUserId();
        // Recording the sender lets GetChanneIdAtUserId find a private channel that the other side
        // opened.
        if (!ctrler.Receivers.Contains(userId))
        {
            ctrler.Receivers.Add(userId);
        }
        // Messages on the open channel are not counted. For example, if user 7 sends two messages
        // on channel 3 while CurrentChanneId is -1, the count for user 7 goes 1, then 2, and
        // OnReceivedUnreadMsg fires twice. If CurrentChanneId is 3, the count stays unchanged.
        if (channeId == CurrentChanneId) return;

        _unreadMsgCountAtUserId[userId] = GetUneradMsgCountAtUserId(userId) + 1;
        if (OnReceivedUnreadMsg != null)
        {
            OnReceivedUnreadMsg(channeId, type, userId, msg);
        }
    }
}
