/*
 * Records the latest message of each private chat channel, fed by ChatManager.OnReceivedMsg once
 * Init subscribes. Channel ids are kept in order of last message. Uninit unsubscribes and clears
 * both collections, so a later Init starts empty.
 */
using System.Collections.Generic;
using JalvoLia;
using JalvoLia.Chat;

/// <summary>
/// 聊天记录控制器：保存每个私聊频道的最后一条消息。
/// </summary>
public static class ChatRecordsCtrler
{
    /// <summary>
    /// 一个私聊频道的最后一条消息
    /// </summary>
    public class ChatRecord
    {
        public int ChanneId;
        public ChatChannelType Type;
        public ChatMsg Msg;
        public int SenderUserId;
        public int ReceiverUserId;
    }

    /// <summary>
    /// The flag stops Init from subscribing the handler twice and makes Uninit a no-op before Init.
    /// </summary>
    private static bool _inited = false;
    private static List<int> _chatRecordsChanneIds = new List<int>();
    private static Dictionary<int, ChatRecord> _chatRecords = new Dictionary<int, ChatRecord>();

    /// <summary>
    /// 有记录的频道Id，最近的在最后
    /// </summary>
    public static List<int> ChatRecordsChanneIds
    {
        get { return _chatRecordsChanneIds; }
    }

    public static void Init()
    {
        if (_inited) return;

        _inited = true;
        ChatManager.OnReceivedMsg += OnReceivedMsg;
    }

    public static void Uninit()
    {
        if (!_inited) return;

        ChatManager.OnReceivedMsg -= OnReceivedMsg;
        _chatRecordsChanneIds.Clear();
        _chatRecords.Clear();
        _inited = false;
    }

    /// <summary>
    /// Returns null for a channel with no recorded private message.
    /// </summary>
    public static ChatRecord GetChatRecord(int channeId)
    {
        ChatRecord record;
        _chatRecords.TryGetValue(channeId, out record);
        return record;
    }

    private static void OnReceivedMsg(int channeId, ChatChannelType type, ChatMsg msg)
    {
        if (type != ChatChannelType.cctPrivate) return;

        // A received message goes to the local user. For a message sent by me, the receiver is the
        // first receiver of the channel's controller, or -1 when there is no controller or it has
        // no receivers.
        int receiverUserId = Global.MyUserId;
        if (msg.getSentByMe())
        {
            // 我发出的消息，接收者为私聊的对方
            ChatManager.ChatChanneCtrler ctrler = ChatManager.GetChanneCtrler(channeId);
            receiverUserId = ctrler != null && ctrler.Receivers.Count > 0 ? ctrler.Receivers[0] : -1;
        }

        _chatRecords[channeId] = new ChatRecord
        {
            ChanneId = channeId,
            Type = type,
            Msg = msg,
            SenderUserId = msg.getSenderUserId(),
            ReceiverUserId = receiverUserId,
        };
        // Removing before adding moves an existing id to the end, so each id appears once; for
        // example, ids [5, 7] and a new message on 5 give [7, 5].
        _chatRecordsChanneIds.Remove(channeId);
        _chatRecordsChanneIds.Add(channeId);
    }
}
