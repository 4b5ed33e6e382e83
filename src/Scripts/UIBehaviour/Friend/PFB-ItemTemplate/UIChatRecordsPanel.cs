using DG.Tweening;
using JalvoLia;
using JalvoLia.Chat;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIChatRecordsPanel : UIBasePoolView<UIChatRecordsItem>
{
    public UIFriendView FriendView;

    private Dictionary<int, UIChatRecordsItem> _dicItemsAtChanneId = new Dictionary<int, UIChatRecordsItem>();
    
    protected override void DoInit()
    {
        base.DoInit();

        // 查询聊天记录中所有最后一条消息
        List<int> keys = ChatRecordsCtrler.ChatRecordsChanneIds;
        for (int i = 0; i < keys.Count; i++)
        {
            int key = keys[i];
            var record = ChatRecordsCtrler.GetChatRecord(key);
            OnReceivedUnreadMsg(record.ChanneId, record.Type,record.Msg.getSentByMe() ? record.ReceiverUserId : record.SenderUserId, record.Msg);
        }

        ChatManager.OnReceivedUnreadMsg += OnReceivedUnreadMsg;
    }

    private void OnReceivedUnreadMsg(int channeId, ChatChannelType type, int userId, ChatMsg msg)
    {
        if (type != ChatChannelType.cctPrivate)
        {
            return;
        }

        UIChatRecordsItem item;
        if (_dicItemsAtChanneId.TryGetValue(channeId, out item))
        {
            item.ChatMsgUI.text = msg.getText();
            item.TimeUI.text = StringUtils.GetCurrentDateTime().ToString("t");
            item.transform.SetAsLastSibling();
            item.NewChatMsg.SetActive(true);
            item.NewChatMsgCountUI.text = ChatManager.GetUneradMsgCountAtUserId(userId).ToString();
        }
        else
        {
            item = GetPoolObj();
            _dicItemsAtChanneId.Add(channeId, item);
            // 我发出的消息，显示私聊对方（好友）的头像和昵称
            IFriendModel friend = null;
            if (msg.getSentByMe()) FriendCtrler.Instance.GetFriend(userId, out friend);
            item.Refresh(userId, friend != null ? friend.HeadIcon : msg.getSenderHeadIcon(), friend != null ? friend.Name : msg.getSenderNickName(), msg.getText(), ChatManager.GetUneradMsgCountAtUserId(userId), OnClickItem);
            item.TimeUI.text = StringUtils.GetCurrentDateTime().ToString("HH:mm");
        }
    }

    private void OnClickItem(int userId, string nickName)
    {        
        FriendView.OnItemClick(userId, nickName);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ChatManager.OnReceivedUnreadMsg -= OnReceivedUnreadMsg;
    }
}
