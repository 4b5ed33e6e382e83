/*
 * Invitation prompt that names the inviting player and closes by itself after a countdown;
 * accepting joins the invited room.
 */
using UnityEngine;
using JalvoLia;
using JalvoLia.Mathf;
public class UIInviteByView : UIBaseView
{
    public UnityEngine.UI.Text m_labText;

    float m_delta;

    public float m_CountdownSecond = 10;

    protected override void DoOpenStart()
    {
        Refresh();
        base.DoOpenStart();
    }

    public void OnClickOk()
    {
        RoomCtrler.GetInstance().JoinRoom(JalvoLiaCore.getRoomManager().getInvitedRoomBrief().getId());
        Close();
    }

    public void OnClickCancel()
    {
        Close();
    }

    /// <summary>
    /// Refresh resets m_delta when the view opens; with the default 10 seconds, the view closes on
    /// the first frame after 10 seconds have passed.
    /// </summary>
    void Update()
    {
        m_delta -= Time.deltaTime;
        if (m_delta < 0)
            Close();
    }

    public override void Refresh()
    {
        m_delta = m_CountdownSecond;
        int userId = RoomCtrler.GetInstance().m_InviteByUserId;

        // Looks for the inviter among the invited room's members; with no match, the label keeps
        // its previous text.
        for (int i = 0; i < JalvoLiaCore.getRoomManager().getInvitedRoomBrief().getMemberBriefCount(); i++)
        {
            IRoomMemberBrief mb = JalvoLiaCore.getRoomManager().getInvitedRoomBrief().getMemberBrief(i);
            if (mb.getUserId() == userId)
            {
                string format = Core.getLanguageText("InvitationMsg");
                m_labText.text = string.Format(format, mb.getPlayerBrief().getNickName());
                break;
            }
        }
    }
}
