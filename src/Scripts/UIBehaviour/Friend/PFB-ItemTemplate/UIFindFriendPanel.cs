/*
 * Friend search panel. OnClickFind sends the non-empty CurrentFindText to FriendCtrler.Find.
 * Results come back through FriendCtrler.OnFind, which is subscribed in DoInit and removed in
 * OnDestroy. OnFindFriends clears the pool and builds one row per result, disabling the add button
 * for users who are already friends.
 */
using DG.Tweening;
using JalvoLia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIFindFriendPanel : UIBasePoolView<UIFindFriendItem>
{

    public string CurrentFindText { get; set; }

    protected override void DoInit()
    {
        base.DoInit();
        FriendCtrler.OnFind += OnFindFriends;        
    }

    protected override void OnDestroy()
    {
        FriendCtrler.OnFind -= OnFindFriends;    
        base.OnDestroy();
    }

    private void OnFindFriends(IList<IPlayerBrief> arg0)
    {
        // Each result set replaces every earlier row; an empty list leaves the panel empty.
        this.CleanPool();

        for (int i = 0; i < arg0.Count; i++)
        {
            var brief = arg0[i];
            UIFindFriendItem item = GetPoolObj();
            item.HeadIconUI.Refresh(brief.getHeadIcon(), -1, false, brief.isAdVip(), brief.isVip(), brief.getUserId() == Global.MyUserId);
            item.NameUI.text = brief.getNickName();
            item.UserID = brief.getUserId();
            // Names the row after the user, for example user 1234 becomes "findID:1234".
            item.name = string.Format("findID:" + item.UserID);
            IFriendModel temp;
            // GetFriend returns true for an existing friend, so that row's add button is disabled.
            item.AddButtonUI.interactable = !FriendCtrler.Instance.GetFriend(item.UserID, out temp);
        }
    }

    public void RemoveItem(UIFindFriendItem item)
    {
        ReturnPoolObj(item);
    }

    public void OnClickFind()
    {
        // A null or empty search text sends no request.
        if (!string.IsNullOrEmpty(this.CurrentFindText))
        {            
            this.FindFriend(this.CurrentFindText);
        }
    }

    public void FindFriend(string text)
    {
        FriendCtrler.Instance.Find(text);
    }
}
