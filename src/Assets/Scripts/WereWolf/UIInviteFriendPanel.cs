/*
 * Lists online friends in pooled invite rows. Open shows the panel and builds the list, and while
 * the panel is enabled, any friend-list or single-friend change rebuilds it from
 * FriendCtrler.Instance.OnLineFriends. Disabling unsubscribes and returns every row to the pool.
 */
using System.Collections.Generic;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 邀请好友面板
/// 房间空位点击时打开，列出在线好友，点击邀请加入房间(RoomCtrler.Invite)
/// </summary>
public class UIInviteFriendPanel : UIBasePoolItemBehaviour<UIInviteFriendItem>
{
    // 没有在线好友时的提示
    public GameObject m_objNoFriend;

    public void Open()
    {
        gameObject.SetActive(true);
        Refresh();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    void OnEnable()
    {
        FriendCtrler.OnFriendsChange += Refresh;
        FriendCtrler.OnNotifyFriendChanged += OnFriendChanged;
    }

    void OnDisable()
    {
        FriendCtrler.OnFriendsChange -= Refresh;
        FriendCtrler.OnNotifyFriendChanged -= OnFriendChanged;
        Clear();
    }

    private void OnFriendChanged(IFriendModel friend)
    {
        Refresh();
    }

    private void Clear()
    {
        // ReturnPoolObj leaves DisplayItems alone, so the list is cleared here after all rows are
        // returned.
        for (int i = 0; i < DisplayItems.Count; i++)
        {
            ReturnPoolObj(DisplayItems[i]);
        }
        DisplayItems.Clear();
    }

    /// <summary>
    /// 刷新在线好友列表
    /// </summary>
    public void Refresh()
    {
        Clear();

        IList<IFriendModel> friends = FriendCtrler.Instance.OnLineFriends;
        int count = 0;
        for (int i = 0; i < friends.Count; i++)
        {
            IFriendModel friend = friends[i];
            // Only friends in the fsNormal state get a row; others are skipped and not counted.
            if (friend.FriendState != FriendState.fsNormal)
            {
                continue;
            }

            UIInviteFriendItem item = GetPoolObj();
            if (item != null)
            {
                item.Init(friend);
                count++;
            }
        }

        if (m_objNoFriend != null)
        {
            // The empty-state hint depends on the rows created, not on the online count, so a null
            // pool object also counts as none.
            m_objNoFriend.SetActive(count == 0);
        }
    }
}
