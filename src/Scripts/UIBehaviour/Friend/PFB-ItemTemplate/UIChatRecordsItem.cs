/*
 * Pooled row for one chat conversation. Refresh fills the head icon, name, last message and unread
 * badge, and stores the user id, nickname and click callback for later clicks. While the row is
 * taken from the pool it listens to ChatManager.OnReadUnreadMsgAtUserId and hides its badge when
 * that user's messages are read. OnReturn removes the listener. Clicking the head icon opens the
 * player info view for this row's user.
 */
using DG.Tweening;
using JalvoLia;
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIChatRecordsItem : UIBasePoolItem
{
    public UIHeadIcon Icon;
    public Text NameTextUI;
    public Text ChatMsgUI;
    public Text TimeUI;
    public GameObject NewChatMsg;
    public Text NewChatMsgCountUI;
    public int ChanneId;


    private int _userID;
    private string _nickName;

    private event Action<int, string> _onItemClick;
    
    public void Refresh(int userID, string icon, string nickName, string msg, int msgCount, Action<int, string> onItemClick)
    {
        this.Icon.Refresh(icon, -1, false, false, false, false);
        this._userID = userID;
        this._nickName = nickName;
        this.NameTextUI.text = this._nickName;
        this.ChatMsgUI.text = msg;
        this._onItemClick = onItemClick;
        // The badge shows only when the count is above zero, but the count text is written either
        // way.
        this.NewChatMsg.SetActive(msgCount > 0);
        this.NewChatMsgCountUI.text = msgCount.ToString();
    }

    protected override void OnGet()
    {
        base.OnGet();
        // This subscription pairs with the unsubscribe in OnReturn, so an idle pooled row stops
        // reacting and a reused row is not subscribed twice.
        ChatManager.OnReadUnreadMsgAtUserId += OnReadUnreadMsgAtUserId;
    }

    /// <summary>
    /// Item的头像单击
    /// </summary>
    public void OnHeadIconClick()
    {
        // The shared current user id is set before the view is opened.
        PlayerCtrler.CurrentUserId = this._userID;
        UIViewManager.ShowView("PFBPlayerInfoView", null, null, false);
    }
    

    /// <summary>
    /// Only the user id is checked; the bool argument is not used here.
    /// </summary>
    private void OnReadUnreadMsgAtUserId(int arg0, bool arg1)
    {
        if (arg0 == this._userID)
        {
            this.NewChatMsg.SetActive(false);
        }
    }

    public void OnItemClick()
    {
        if (this._onItemClick != null)
        {
            // Passes the id and nickname stored by the last Refresh; nothing happens if no
            // callback was given.
            this._onItemClick(this._userID, this._nickName);
        }
    }

    

    protected override void OnReturn()
    {
        ChatManager.OnReadUnreadMsgAtUserId -= OnReadUnreadMsgAtUserId;
        base.OnReturn();
    }
}
