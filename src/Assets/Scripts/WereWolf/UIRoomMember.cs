/*
 * A room seat that shows either a member or an empty slot. Refresh fills it from a room member
 * with nickname, head icon, ready or owner badge, seat number and kick button; Clear turns it back
 * into an empty slot with user id -1. Clicks depend on that id: an empty seat opens the invite
 * panel in the modes that allow it, and an occupied one opens the player info view.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIRoomMember : UIHeadIcon
{
    public Button m_btnSwop;
    public Image m_imgReady;
    public Sprite m_sprReady;
    public Sprite m_sprNotReady;
    public Sprite m_sprOwner;
    public Sprite m_sprSwop;
    public Image m_imgHeadFrame;
    public GameObject m_imgAddObj;
    public Text m_labNickname;
    public Sprite m_sprInvite;
    public UIInviteFriendPanel m_InviteFriendPanel;
    public BlueDiamonIcon m_BlueDiamonIcon;    
    /// <summary>
    /// Zero-based seat index; the seat number icon shows index + 1, and MoveTo sends this index.
    /// </summary>
    public int RoomMemberIndex = 0;
    public Sprite m_sprOtherFrame;
    public Image m_imgPos;
    public Button m_btnKickout;
	public int m_MemberId;
	public GameObject m_Talking;
    private int m_VoiceState = 0;
    /// <summary>
    /// Any value above 0 shows the talking indicator.
    /// </summary>
    public int VoiceState
    {
        get
        {
            return m_VoiceState;
        }
        set
        {
            m_VoiceState = value;
            if(m_Talking != null)
            {
                m_Talking.SetActive(m_VoiceState > 0);
            }
        }
    }

    /// <summary>
    /// A value of -1 means the seat is empty; OnClick and OnClickKickout depend on it.
    /// </summary>
    private int m_UserId = -1;
    private bool m_bIsOwner = false;

    public int GetUserId()
    {
        return m_UserId;
    }

    public void OnEnable()
    {
        
    }

    public void Refresh(IRoomMember RoomMember, int index)
    {
        RoomMemberIndex = index;
        // Swapping is enabled only on empty seats; Clear turns it back on.
        m_btnSwop.interactable = false;

        m_BlueDiamonIcon.Init(RoomMember.getUserId());
        m_UserId = RoomMember.getUserId();
        m_bIsOwner = RoomMember.isOwner();
        // The kick button appears only when the local player owns the room and the seat belongs to
        // someone else.
        m_btnKickout.gameObject.SetActive(RoomCtrler.GetInstance().AmOwner() && m_UserId != Global.MyUserId);
        IPlayerBrief brief = RoomMember.getInfo().getPlayerBrief();
        m_labNickname.text = brief.getNickName();

        m_labNickname.gameObject.SetActive(true);
        m_labNickname.text = brief.getNickName(); 
        Refresh(RoomMember.getInfo().getPlayerBrief().getHeadIcon(), -1, false, brief.isAdVip(), brief.isVip(), RoomMember.getUserId() == Global.MyUserId);
        m_imgAddObj.SetActive(false);

        SetReadyStart(m_bIsOwner, RoomMember.getState());

		// The member id comes from the extra data's int at key 0; Clear sets it to -1.
		m_MemberId = RoomMember.getExtraData ().getInt (0);

        m_imgPos.sprite = NumberIconLib.GetInstance().getNumberIcon(index+1);

		m_Talking.gameObject.SetActive (false);
    }    

    void SetReadyStart(bool isOwner, RoomMemberState start)
    {
        m_imgReady.gameObject.SetActive(true);
        // An owner shows the owner badge whether ready or not.
        switch (start)
        {
            case RoomMemberState.rmsEmpty:
                {
                    m_imgReady.sprite = m_sprSwop;
                    break;
                }
            case RoomMemberState.rmsNotReady:
                {
                    m_imgReady.sprite = isOwner ? m_sprOwner : m_sprNotReady;
                    break;
                }
            case RoomMemberState.rmsReady:
                {
                    m_imgReady.sprite = isOwner ? m_sprOwner : m_sprReady;
                    break;
                }
        }
    }

    public void MoveTo()
    {
        RoomCtrler.GetInstance().MoveToTeam(RoomMemberIndex);
    }

    public void Clear(int index)
    {
        RoomMemberIndex = index;
        m_UserId = -1;
        m_btnSwop.interactable = true;
        m_BlueDiamonIcon.Init(-1);
        m_labNickname.gameObject.SetActive(false);
        SetReadyStart(false, RoomMemberState.rmsEmpty);
        m_imgAddObj.SetActive(true);
        m_btnKickout.gameObject.SetActive(false);
        m_imgHeadFrame.sprite = m_sprOtherFrame;
        m_imgPos.sprite = NumberIconLib.GetInstance().getNumberIcon(index+1);
		m_MemberId = -1;
		m_Talking.SetActive (false);
    }

    public void OnClickKickout()
    {
        if (m_UserId > 0 && RoomCtrler.GetInstance().AmOwner() && m_UserId != Global.GetMyUserId())
        {
            // The id is copied before the dialog opens, so confirming kicks the player who was in
            // the seat at click time, even if the seat is refreshed in the meantime.
            int targetUserId = m_UserId;
            String hint = Core.getLanguageText("ConfirmKickoutRoom");
            DialogUtility.Show(hint, (bool bOk) =>
            {
                if(bOk)
                {
                    RoomCtrler.GetInstance().Kickout(targetUserId);
                }
            }, "确定", "取消");
        }
    }

    public void OnClick()
    {
        if (m_UserId < 0)
        {
            var jalvoLiaMode = GameModeCtrler.GetInstance().GetCurGameMode();
            // Invites work only in the gmBird and gmWolf modes; other modes show a hint instead.
            if (jalvoLiaMode == GameModeCtrler.JalvoLiaMode.gmBird || jalvoLiaMode == GameModeCtrler.JalvoLiaMode.gmWolf)
            {
                m_InviteFriendPanel.Open();
            }
            else
            {
				HintUtility.ShowHintAtLanguage("CantInvert");
            }
        }else
        {
            PlayerCtrler.CurrentUserId = m_UserId;
            UIViewManager.ShowView("PFBPlayerInfoView");
        }
    }
}
