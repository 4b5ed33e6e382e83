/*
 * Drives the friends screen: ShowPanel switches between three panels, and the friend list is shown
 * first on each open. The list is rebuilt from FriendCtrler into pooled items, with online friends
 * first, whenever Refresh runs or, while the view is shown, when friends change. Clicking a friend
 * selects or creates that user's chat channel and then shows the chat view.
 */
using System.Collections.Generic;
using JalvoLia;
using UnityEngine;

/// <summary>
/// 好友界面(PFBFriend)
/// 好友列表(在线的在前)，聊天记录和查找好友面板；点击好友打开私聊
/// </summary>
public class UIFriendView : UIBasePoolView<UIChatRecordsItem>
{
    // 好友列表面板
    public GameObject m_FriendListPanel;
    // 聊天记录面板
    public UIChatRecordsPanel m_ChatRecordsPanel;
    // 查找好友面板
    public UIFindFriendPanel m_FindFriendPanel;

    protected override void DoInit()
    {
        base.DoInit();

        // Fills FriendView only while it is still empty, so an assignment made elsewhere is left
        // in place.
        if (m_ChatRecordsPanel != null && m_ChatRecordsPanel.FriendView == null)
        {
            m_ChatRecordsPanel.FriendView = this;
        }

        // Both events lead to the same rebuild; OnDestroy removes these handlers again.
        FriendCtrler.OnFriendsChange += OnFriendsChange;
        FriendCtrler.OnNotifyFriendChanged += OnFriendChanged;
    }

    protected override void OnDestroy()
    {
        FriendCtrler.OnFriendsChange -= OnFriendsChange;
        FriendCtrler.OnNotifyFriendChanged -= OnFriendChanged;
        base.OnDestroy();
    }

    protected override void DoOpenStart()
    {
        base.DoOpenStart();
        OnClickFriendList();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshFriends();
    }

    private void OnFriendsChange()
    {
        // Changes that arrive while the view is not shown are not applied here; only Refresh
        // rebuilds the list afterwards.
        if (_showState == ShowState.Show)
        {
            RefreshFriends();
        }
    }

    private void OnFriendChanged(IFriendModel friend)
    {
        OnFriendsChange();
    }

    /// <summary>
    /// 刷新好友列表，在线的在前
    /// </summary>
    private void RefreshFriends()
    {
        CleanPool();

        IList<IFriendModel> friends = FriendCtrler.Instance.AllFriends;
        // The two passes split the list stably: online friends first, then offline ones, each
        // group in FriendCtrler's order. For example, [A offline, B online, C offline] becomes [B,
        // A, C].
        List<IFriendModel> sorted = new List<IFriendModel>();
        for (int i = 0; i < friends.Count; i++)
        {
            if (friends[i].OnLine)
            {
                sorted.Add(friends[i]);
            }
        }
        for (int i = 0; i < friends.Count; i++)
        {
            if (!friends[i].OnLine)
            {
                sorted.Add(friends[i]);
            }
        }

        for (int i = 0; i < sorted.Count; i++)
        {
            IFriendModel friend = sorted[i];
            UIChatRecordsItem item = GetPoolObj();
            // When the pool yields no item, that friend is skipped, so the list can show fewer
            // entries than there are friends.
            if (item == null)
            {
                continue;
            }

            item.name = "friendID:" + friend.UserID;
            item.Refresh(friend.UserID, friend.HeadIcon, friend.Name, friend.OnLine ? "在线" : "离线",
                ChatManager.GetUneradMsgCountAtUserId(friend.UserID), OnItemClick);
            item.TimeUI.text = string.Empty;
        }
    }

    /// <summary>
    /// 点击好友，打开私聊
    /// </summary>
    public void OnItemClick(int userId, string nickName)
    {
        // A channel id of -1 means the user has no channel yet, so one is added with the nickname.
        // Either way, it becomes the current channel before the chat view opens.
        ChatManager.CurrentChanneType = ChatChanneType.World;
        int channeId = ChatManager.GetChanneIdAtUserId(userId);
        ChatManager.CurrentChanneId = channeId == -1 ? ChatManager.AddChanneIdAtUserId(userId, nickName) : channeId;
        UIViewManager.ShowView("PFBChatView");
    }

    /// <summary>
    /// 跟踪好友
    /// </summary>
    public void OnClickTrack(int userId)
    {
        FriendCtrler.Instance.Track(userId);
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    public void OnClickRemove(int userId)
    {
        FriendCtrler.Instance.Remove(userId);
    }

    public void OnClickFriendList()
    {
        ShowPanel(true, false, false);
    }

    public void OnClickChatRecords()
    {
        ShowPanel(false, true, false);
    }

    public void OnClickFindFriend()
    {
        ShowPanel(false, false, true);
    }

    public void OnClickClose()
    {
        Close();
    }

    /// <summary>
    /// Every caller passes exactly one true flag. The chat records and find panels are closed
    /// immediately rather than animated when their flag is false, and panels left unassigned are
    /// skipped.
    /// </summary>
    private void ShowPanel(bool friendList, bool chatRecords, bool findFriend)
    {
        if (m_FriendListPanel != null)
        {
            m_FriendListPanel.SetActive(friendList);
        }

        if (m_ChatRecordsPanel != null)
        {
            if (chatRecords)
                m_ChatRecordsPanel.Open();
            else
                m_ChatRecordsPanel.ImmediateClose();
        }

        if (m_FindFriendPanel != null)
        {
            if (findFriend)
                m_FindFriendPanel.Open();
            else
                m_FindFriendPanel.ImmediateClose();
        }
    }
}
