/*
 * One pooled row in the friend invite list. Init fills the name and head icon from a friend model
 * and re-enables the button; a click sends one room invite and disables the button.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 邀请好友面板中的一个好友
/// </summary>
public class UIInviteFriendItem : UIBasePoolItem
{
    public UIHeadIcon m_HeadIcon;
    public Text m_labNickname;
    public Button m_btnInvite;
    public int m_UserId = -1;

    public void Init(IFriendModel friend)
    {
        m_UserId = friend.UserID;
        m_labNickname.text = friend.Name;

        IPlayerBrief brief = friend._base.getPlayerBrief();
        m_HeadIcon.Refresh(friend.HeadIcon, -1, false, brief.isAdVip(), brief.isVip(), false);
        m_btnInvite.interactable = true;
    }

    public void OnClickInvite()
    {
        // A row still at the initial -1 sends nothing.
        if (m_UserId < 0)
        {
            return;
        }

        RoomCtrler.GetInstance().Invite(m_UserId);
        m_btnInvite.interactable = false;
    }
}
