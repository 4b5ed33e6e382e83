/*
 * Keeps per-channel chat history on the client in a dictionary from channel to message list.
 * Received messages are appended per channel and trimmed to 50, and a channel's list is emptied
 * and dropped on removal. Constructing the manager seeds the normal 5v5 channel with one locally
 * built system message.
 */
using System.Collections.Generic;

namespace JalvoLia.Chat
{
    public class ChatManager : Single<ChatManager>
    {
        public bool HasReceiveFakeSysMsg;

        private Dictionary<IChatChannel, List<ChatMsg>> _channelChatMsgsDic;

        /// <summary>
        /// Needs the core's chat manager and loaded config, because it fetches the channel and the
        /// message text.
        /// </summary>
        public ChatManager()
        {
            IChatChannel normalChannel = getBase().getNormalChannel(EFightType.ftTD5V5);
            OnReceivedMsg(normalChannel, ChatMsg.GetFakeSystemChatMsg());
        }

        public Dictionary<IChatChannel, List<ChatMsg>> ChannelChatMsgsDic
        {
            // Created on first use, so the call from the constructor already finds a dictionary.
            get { return _channelChatMsgsDic ?? (_channelChatMsgsDic = new Dictionary<IChatChannel, List<ChatMsg>>()); }
        }

        /// <summary>
        /// Accepts normal 5v5 channels, group room-team channels, custom-group room channels and
        /// every private channel.
        /// </summary>
        public static bool CheckSuitableChannelInHall(IChatChannel pChannel)
        {
            if (pChannel.getType() == ChatChannelType.cctNormal && pChannel.getFightType() == EFightType.ftTD5V5)
                return true;

            if (pChannel.getType() == ChatChannelType.cctRoomTeam && pChannel.getRoomType() == RoomType.rtGroup)
                return true;

            if (pChannel.getType() == ChatChannelType.cctRoom && pChannel.getRoomType() == RoomType.rtCustomGroup)
                return true;

            if (pChannel.getType() == ChatChannelType.cctPrivate)
                return true;
            return false;
        }

        public IChatManager getBase()
        {
            return JalvoLiaCore.getChatManager();
        }

        public void OnRemoveChannel(IChatChannel pChatChannel)
        {
            // Unknown channels are ignored; the list is cleared before removal, so code still
            // holding it sees it empty.
            if (!ChannelChatMsgsDic.ContainsKey(pChatChannel))
                return;
            ChannelChatMsgsDic[pChatChannel].Clear();
            ChannelChatMsgsDic.Remove(pChatChannel);
        }

        public void OnReceivedMsg(IChatChannel pChatChannel, ChatMsg Msg)
        {
            // The list is created before the checks below, so even a rejected fake message leaves
            // an empty entry for the channel.
            if (!ChannelChatMsgsDic.ContainsKey(pChatChannel))
            {
                List<ChatMsg> tmLst = new List<ChatMsg>();
                ChannelChatMsgsDic.Add(pChatChannel, tmLst);
            }

            if (Msg.IsFakeSystemChatMsg)
            {
                // The fake message goes only into a normal channel, at most once per manager, and
                // at index 0.
                if (pChatChannel.getType() != ChatChannelType.cctNormal)
                    return;
                if (HasReceiveFakeSysMsg)
                    return;
                ChannelChatMsgsDic[pChatChannel].Insert(0, Msg);
                HasReceiveFakeSysMsg = true;
            }
            else
            {
                ChannelChatMsgsDic[pChatChannel].Add(Msg);

                // Example: the 51st message makes Count 51 and index 0 is dropped; once 50 regular
                // messages follow the fake message, it is dropped the same way.
                if (ChannelChatMsgsDic[pChatChannel].Count > 50)
                {
                    ChannelChatMsgsDic[pChatChannel].RemoveAt(0);
                }
            }
        }
    } //class
} //namespace
