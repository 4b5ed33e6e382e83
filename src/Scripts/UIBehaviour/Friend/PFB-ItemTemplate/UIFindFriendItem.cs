/*
 * Search result row that disables its add button once FriendCtrler.OnAdd reports a friend whose
 * UserID matches this row. It subscribes in Awake and in OnGet, and unsubscribes in OnReturn and
 * OnDestroy.
 */
using DG.Tweening;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIFindFriendItem : UIBasePoolItem
{
    public Text NameUI;
    public UIHeadIcon HeadIconUI;
    public Button AddButtonUI;
    public int UserID;

    protected override void Awake()
    {
        base.Awake();
        FriendCtrler.OnAdd += OnFriendUpdate;
    }

    private void OnFriendUpdate(IFriendModel arg0)
    {
        // UserID is set by the search panel when it fills the row.
        if (arg0.UserID == UserID)
        {
            AddButtonUI.interactable = false;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        FriendCtrler.OnAdd -= OnFriendUpdate;
    }
    
    protected override void OnGet()
    {
        FriendCtrler.OnAdd += OnFriendUpdate;
        base.OnGet();
    }

    protected override void OnReturn()
    {
        FriendCtrler.OnAdd -= OnFriendUpdate;
        base.OnReturn();
    }

    public void OnClickAdd()
    {
        // Sends the add request only; the button is disabled later, when OnAdd reports this user.
        FriendCtrler.Instance.Add(this.UserID);
    }
}
