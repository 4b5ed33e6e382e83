/*
 * Head icon for one player on the match result screen, built on UIHeadIcon. Refresh stores the
 * result record and fills the portrait, diamond badge, profession, dead mark and nickname; a click
 * opens the full player info view for the stored user.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

[SelectionBase]
public class UIFightResultHeadIcon : UIHeadIcon
{
    public BlueDiamonIcon			m_BlueDiamonIcon;
	public	Image					m_imgProfession;
	public	Image					m_imgDead;
	public	Text					m_labNickname;
	public	Image					m_labFrame;
	private	SFightResultPlayer		m_Player;

	public void				OnClickIcon()
	{
		// The info view reads the user to show from PlayerCtrler.CurrentUserId, so it is set
		// before the view opens.
		PlayerCtrler.CurrentUserId = m_Player.UserId;
		UIViewManager.ShowView("PFBPlayerInfoView");
	}

	public	void				Refresh(SFightResultPlayer Player)
	{
		m_Player = Player;
		m_BlueDiamonIcon.Init(Player.UserId);
		Refresh(m_Player.HeadIcon, m_Player.Pos + 1, false, Player.bIsAdVip, Player.bIsVip, Player.UserId == Global.MyUserId);
		m_imgProfession.sprite = ProfessionIconLib.GetInstance().getSmallProfession(m_Player.Profession);
		// A DeadDay of 0 or more shows the dead mark; -1 leaves it hidden.
		m_imgDead.gameObject.SetActive(m_Player.DeadDay > -1);
		// The nickname label is optional on this prefab.
		if(m_labNickname != null)
		{
			m_labNickname.text = Player.Nickname;
		}
	}

	void Start()
	{

	}
	void Update()
	{

	}
}
