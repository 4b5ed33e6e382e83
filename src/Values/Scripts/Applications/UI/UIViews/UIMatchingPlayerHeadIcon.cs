/*
 * Head icon for one match member. It keeps the member it was last filled with, so UIMatchReadyView
 * can find icons by user id. UpdateData copies the nickname, ready state, avatar, VIP flags and
 * local-player flag into the display; SetReady only toggles the ready image.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIMatchingPlayerHeadIcon : UIHeadIcon 
{
    public BlueDiamonIcon m_BlueDiamonIcon;

    public Image m_imgReady;

    public Text m_labNickName;
    private IFightMatchMember m_FightMatchMember;
    public IFightMatchMember getMatchMember()
    {
        return m_FightMatchMember;
    }

    public void UpdateData(IFightMatchMember Member)
    {
        m_FightMatchMember = Member;
        m_labNickName.text = Member.getPlayerBrief().getNickName();
        SetReady(Member.getState() == FightMatchMemberState.fmmsAccepted);

        string HeadIconUrl = Member.getPlayerBrief().getHeadIcon();

        Refresh(HeadIconUrl,-1, false, Member.getPlayerBrief().isAdVip(), Member.getPlayerBrief().isVip(), Member.getUserId() == Global.MyUserId);

        m_BlueDiamonIcon.Init(Member.getUserId());
	}

    public void SetReady(bool bReady)
    {
        this.m_imgReady.gameObject.SetActive(bReady);
    }
}
