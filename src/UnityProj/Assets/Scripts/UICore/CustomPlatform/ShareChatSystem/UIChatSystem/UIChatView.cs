using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using JalvoLia.Chat;

public class UIChatView : UIBaseView
{
    [SerializeField]
    UITextChatPanel _textChatPanelUI;
    [SerializeField]
    UIRichChatPanel _richChatPanelUI;
    [SerializeField]
    ChatChannelType _type = ChatChannelType.cctPrivate;

    int _channeId = -1;

    protected override void DoInit()
    {
        base.DoInit();
        ChatManager.OnReceivedMsg += OnReceivedMsg;
    }

    protected override void OnDestroy()
    {
        ChatManager.OnReceivedMsg -= OnReceivedMsg;
        base.OnDestroy();
    }

    private void OnReceivedMsg(int channeId ,ChatChannelType type,ChatMsg msg)
    {       
        if (_type != type) return;

        if (ChatManager.CurrentChanneType == ChatChanneType.WithGroupAndBattle)
        {
            _richChatPanelUI.OnReceived(channeId, msg);
        }
        else
        {
            _textChatPanelUI.OnReceived(channeId, msg);
        }
    }

    protected override void DoCloseStart()
    {
        _textChatPanelUI.Close();
        _richChatPanelUI.Close();
        ChatManager.CurrentChanneId = -1;
        base.DoCloseStart();
    }

    protected override void DoOpenStart()
    {
        base.DoOpenComplete();

        _channeId = ChatManager.CurrentChanneId;

        if (_channeId == -1) return;
        if (ChatManager.CurrentChanneType == ChatChanneType.WithGroupAndBattle)
        {
            _textChatPanelUI.ImmediateClose();
            _richChatPanelUI.Init(ChatManager.CurrentChanneId);
        }
        else
        {
            _richChatPanelUI.ImmediateClose();
            _textChatPanelUI.Init(ChatManager.CurrentChanneId);
        }
        ChatManager.ChatChanneCtrler chatChanneCtrler = ChatManager.GetChanneCtrler(_channeId);

        var userIds = chatChanneCtrler.Receivers;
        var type = chatChanneCtrler.Type;
        for (int i = 0; i < userIds.Count; i++)
        {
            ChatManager.ReadUnreadMsgAtUserId(userIds[i]);
        }

        List<ChatMsg> msgs = ChatManager.GetChatMsgs(_channeId);
        if (msgs != null)
        {
            for (int i = 0; i < msgs.Count; i++)
            {
                OnReceivedMsg(_channeId, type, msgs[i]);
            }
        }
    }
}
