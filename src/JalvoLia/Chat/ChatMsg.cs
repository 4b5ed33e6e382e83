/*
 * A struct holding one chat message, filled either from an IChatMsg, through the constructor or
 * the implicit conversion, or as the locally built system message from GetFakeSystemChatMsg. As a
 * value type it is copied on assignment and when read from a list. Setters therefore change only
 * the copy they are called on, and a ChatMsg taken from ChatManager's lists and changed leaves the
 * stored one as it was.
 */
namespace JalvoLia.Chat
{
    public struct ChatMsg
    {
        public ChatMsg(IChatMsg imsg)
        {
            // Reads each getter of the source once; the struct keeps those values rather than a
            // reference to the source.
            _channelType = imsg.getChannelType();
            _chatDecorateType = imsg.getChatDecorateType();
            _fightRecordId = imsg.getFightRecordId();
            _fightType = imsg.getFightType();
            _roomId = imsg.getRoomId();
            _roomTeamIndex = imsg.getRoomTeamIndex();
            _roomType = imsg.getRoomType();
            _sendBySystem = imsg.getSendBySystem();
            _senderHeadIcon = imsg.getSenderHeadIcon();
            _senderHeroName = imsg.getSenderHeroName();
            _senderNickName = imsg.getSenderNickName();
            _senderUnion = imsg.getSenderUnion();
            _senderUserId = imsg.getSenderUserId();
            _sendTime = imsg.getSendTime();
            _text = imsg.getText();
            _isNotice = imsg.getIsNotice();
            // Compared with Global.MyUserId at construction only; a later setSenderUserId or
            // change of user id does not update it.
            _sentByMe = _senderUserId == Global.MyUserId;
            _isFakeSystemChatMsg = false;
        }

        /// <summary>
        /// Fields not listed keep their defaults, so the message has send time 0 and null nick
        /// name, hero name and head icon, and getSentByMe is false even though the sender id is the
        /// local user's.
        /// </summary>
        public static ChatMsg GetFakeSystemChatMsg()
        {
            var msg = new ChatMsg
            {
                _isFakeSystemChatMsg = true,
                _senderUserId = Global.MyUserId,
                _channelType = ChatChannelType.cctNormal,
                _chatDecorateType = ChatDecorateType.cmtNormal,
                _sendBySystem = true,
                _text = GetFakeSystemMsgText()
            };

            return msg;
        }

        /// <summary>
        /// Reads the FakeSystemMsgText entry of Misc.StrCfg, so config data must already be loaded
        /// when the message is built.
        /// </summary>
        public static string GetFakeSystemMsgText()
        {
            return JalvoLiaCore.getConfigDataManager().getConfigData("Misc.StrCfg").getString("FakeSystemMsgText");
        }

        /// <summary>
        /// Lets an IChatMsg be passed wherever a ChatMsg is expected, such as
        /// ChatManager.OnReceivedMsg, building the snapshot through the constructor.
        /// </summary>
        public static implicit operator ChatMsg(IChatMsg data)
        {
            return new ChatMsg(data);
        }

        private ChatChannelType _channelType;
        private ChatDecorateType _chatDecorateType;
        private int _fightRecordId;
        private EFightType _fightType;
        private bool _isNotice;
        private int _roomId;
        private int _roomTeamIndex;
        private RoomType _roomType;
        private bool _sendBySystem;
        private string _senderHeadIcon;
        private string _senderHeroName;
        private string _senderNickName;
        private int _senderUnion;
        private int _senderUserId;
        private double _sendTime;
        private string _text;
        private bool _isFakeSystemChatMsg;

        /// <summary>
        /// Has no setter; only the IChatMsg constructor assigns it.
        /// </summary>
        private bool _sentByMe;

        public bool getSentByMe()
        {
            return _sentByMe;
        }

        /// <summary>
        /// True only for messages from GetFakeSystemChatMsg; ChatManager uses it to place such a
        /// message once at the head of a normal channel.
        /// </summary>
        public bool IsFakeSystemChatMsg
        {
            get { return _isFakeSystemChatMsg; }
        }
        public ChatChannelType getChannelType()
        {
            return _channelType;
        }

        public ChatDecorateType getChatDecorateType()
        {
            return _chatDecorateType;
        }

        public int getFightRecordId()
        {
            return _fightRecordId;
        }

        public EFightType getFightType()
        {
            return _fightType;
        }

        public bool getIsNotice()
        {
            return _isNotice;
        }

        public int getRoomId()
        {
            return _roomId;
        }

        public int getRoomTeamIndex()
        {
            return _roomTeamIndex;
        }

        public RoomType getRoomType()
        {
            return _roomType;
        }

        public bool getSendBySystem()
        {
            return _sendBySystem;
        }

        public string getSenderHeadIcon()
        {
            return _senderHeadIcon;
        }

        public string getSenderHeroName()
        {
            return _senderHeroName;
        }

        public string getSenderNickName()
        {
            return _senderNickName;
        }

        public int getSenderUnion()
        {
            return _senderUnion;
        }

        public int getSenderUserId()
        {
            return _senderUserId;
        }

        public double getSendTime()
        {
            return _sendTime;
        }

        public string getText()
        {
            return _text;
        }

        /// <summary>
        /// The setters change only this struct value; call them on a local copy and store it back
        /// where the change must persist.
        /// </summary>
        public void setChannelType(ChatChannelType ChannelType)
        {
            _channelType = ChannelType;
        }

        public void setChatDecorateType(ChatDecorateType MegaphoneType)
        {
            _chatDecorateType = MegaphoneType;
        }

        public void setFightRecordId(int FightRecordId)
        {
            _fightRecordId = FightRecordId;
        }

        public void setFightType(EFightType FightType)
        {
            _fightType = FightType;
        }

        public void setIsNotice(bool IsNotice)
        {
        }

        public void setRoomId(int RoomId)
        {
            _roomId = RoomId;
        }

        public void setRoomTeamIndex(int RoomTeamIndex)
        {
            _roomTeamIndex = RoomTeamIndex;
        }

        public void setRoomType(RoomType RoomType)
        {
            _roomType = RoomType;
        }

        public void setSendBySystem(bool SendBySystem)
        {
            _sendBySystem = SendBySystem;
        }

        public void setSenderHeadIcon(string HeadIcon)
        {
            _senderHeadIcon = HeadIcon;
        }

        public void setSenderHeroName(string SenderHeroName)
        {
            _senderHeroName = SenderHeroName;
        }

        public void setSenderNickName(string SenderNickName)
        {
            _senderNickName = SenderNickName;
        }

        public void setSenderUnion(int Union)
        {
            _senderUnion = Union;
        }

        /// <summary>
        /// Does not recompute getSentByMe.
        /// </summary>
        public void setSenderUserId(int SenderUserId)
        {
            _senderUserId = SenderUserId;
        }

        public void setSendTime(double SendTime)
        {
            _sendTime = SendTime;
        }

        public void setText(string Text)
        {
            _text = Text;
        }
    } //class
} // namespace
