/*
 * Popup showing a player's avatar, nickname and id, gift buttons aimed at that player, and
 * add-friend and report actions. Refresh stores the player details, fills the labels, sets up the
 * buttons and opens the popup. OnClickReport later passes the stored details to the report view.
 * The static IsFreezeMask decides on each Refresh whether the back object is shown.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 用户信息弹窗
/// </summary>
public class UIPlayerInfoTipsView : UIBaseView {
    [SerializeField]
    private UIHeadIcon _headIconUI;
    [SerializeField]
    private Text _plyaerTextUI;
    [SerializeField]
    private Text _userIdTextUI;
    [SerializeField]
    private Button _addFirendBtn;
    [SerializeField]
    private GameObject _back;
    [SerializeField]
    private UIGiftButton[] _giftButtons;

    private int _userId;
    private string _nickName;
    private string _icon;
    private int _pos;
    private bool _isAdVip;
    private bool _isVip;

    public static bool IsFreezeMask;

    /// <summary>
    /// 举报
    /// </summary>
    public void OnClickReport()
    {
        UIReportView v = UIViewManager.ShowView("PFBReportView") as UIReportView;
        // Uses the fields saved by the last Refresh, so Refresh must run before this handler.
        v.UpdateData(_userId, _nickName, _icon, _pos, _isAdVip, _isVip);

        this.Close();
    }

    /// <summary>
    /// 添加好友
    /// </summary>
    public void OnClickAddFriend()
    {
        FriendCtrler.Instance.Add(_userId);
        // The button is disabled whatever Add returns.
        _addFirendBtn.interactable = false;
    }
    /// <summary>
    /// 显示弹窗并刷新
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="nickName"></param>
    /// <param name="icon"></param>
    public void Refresh(int userId, string nickName, string icon, int pos, bool bAdVip, bool bVip)
    {
        this._userId = userId;
        this._icon = icon;
        this._pos = pos;
        this._nickName = nickName;
        this._isAdVip = bAdVip;
        this._isVip = bVip;

        JalvoLiaUtility.For(_giftButtons,(int i,UIGiftButton item)=>{
            item.UserID = userId;
            item.Init();
            return true;
        });

        // 昵称
        var name = Core.getLanguageText("NickNameLabelText");
        this._plyaerTextUI.text = string.Format(name, nickName);
        // Id
        name = Core.getLanguageText("UserIdNameLabelText");
        this._userIdTextUI.text = string.Format(name, userId);
        // 头像框
        this._headIconUI.Refresh(icon, pos, false, bAdVip, bVip, userId == Global.MyUserId);

        // The add-friend button is hidden on your own profile. For anyone else it is clickable
        // only if GetFriend does not find them.
        if (userId == Global.MyUserId)
        {
            this._addFirendBtn.gameObject.SetActive(false);
        }
        else
        {
            IFriendModel info;
            this._addFirendBtn.interactable = !FriendCtrler.Instance.GetFriend(userId, out info);
            this._addFirendBtn.gameObject.SetActive(true);
        }
        // The flag is read on every Refresh, so a change to IsFreezeMask takes effect the next
        // time the popup is refreshed.
        this._back.SetActive(IsFreezeMask);
        this.Open();
    }
}
