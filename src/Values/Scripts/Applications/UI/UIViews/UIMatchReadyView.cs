/*
 * Displays the ready check for a found match: one head icon per match member, a bar showing the
 * round time remaining, and a ready button for the local player. Opening the view fills the icons
 * from the current round, and accept notifications mark members as ready. A dissolve notification
 * decides where the player goes next before the view closes. Handlers are added in Awake and
 * removed in OnDestroy.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using JalvoLia;

public class UIMatchReadyView : UIBaseView
{
    public UIMatchingPlayerHeadIcon[] m_Members;

    public Slider m_TimeScrollbar;
    public Button m_btnReady;

    /// <summary>
    /// Linear search by user id over the members stored in the icons; returns null when no icon
    /// holds that user.
    /// </summary>
    UIMatchingPlayerHeadIcon GetMemberByUserId(int UserId)
    {
        for (int i = 0; i < m_Members.Length; i++)
        {
            if (m_Members[i].getMatchMember().getUserId() == UserId)
            {
    
                return m_Members[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Each physics step sets the bar to remaining time over total time; for example, 6 of 10
    /// seconds gives 0.6. A total of zero or less leaves the bar full at 1 instead of dividing by
    /// zero.
    /// </summary>
    public void FixedUpdate()
    {
        IFightMatch pFightMatch = JalvoLiaCore.getCore().getFightMatch();
        IFightMatchRound Round = pFightMatch.getRound();

        float Value = 1;
        double TotalTime = Round.getTotalTime();
        double Time = Round.getReminderTime();
        if (TotalTime > 0)
        {
            Value = (float)(Time / TotalTime);
        }

        m_TimeScrollbar.value = Value;
    }

    protected override void DoOpenStart()
    {
        Waiting.Hide();

        RefreshMembers();

        // The button is shown by default and hidden only when the local member is found and has
        // already accepted.
        m_btnReady.gameObject.SetActive(true);

        IFightMatch pFightMatch = JalvoLiaCore.getCore().getFightMatch();
        IFightMatchRound Round = pFightMatch.getRound();
        IFightMatchMember MyMember = Round.getMemberByUserId(Global.MyUserId);
        if (!MyMember.IsNull && MyMember.getState() == FightMatchMemberState.fmmsAccepted)
        {
            m_btnReady.gameObject.SetActive(false);
        }


        base.DoOpenStart();
    }

    /// <summary>
    /// Walks teams, then groups, then members, and fills the icons one after another, so icon order
    /// follows that nesting. The array needs at least as many icons as the round has members.
    /// </summary>
    void RefreshMembers()
    {
        IFightMatch pFightMatch = JalvoLiaCore.getCore().getFightMatch();
        IFightMatchRound Round = pFightMatch.getRound();

        int Index = 0;
        for (int i = 0; i < Round.getTeamCount(); i++)
        {
            IFightMatchTeam Team = Round.getTeam(i);
            for (int j = 0; j < Team.getGroupCount(); j++)
            {
                IFightMatchGroup Group = Team.getGroup(j);
                for (int z = 0; z < Group.getMemberCount(); z++)
                {
                    IFightMatchMember Member = Group.getMember(z);
                    m_Members[Index].UpdateData(Member);
                    Index++;
                }
            }
        }
    }

    public void OnAcceptMatching(int UserId, int ErrorCode)
    {
        // A failed accept changes nothing.
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            return;
        }

        UIMatchingPlayerHeadIcon Member = GetMemberByUserId(UserId);
        if (Member != null)
        {
            Member.SetReady(true);
        }

        // The local player's own accept also hides the ready button, covering accepts not made
        // through OnClickReady.
        if (UserId == Global.MyUserId)
        {
            m_btnReady.gameObject.SetActive(false);
        }
    }

    public void OnClickReady()
    {
        MatchingCtrler.GetInstance().Accept();
        m_btnReady.gameObject.SetActive(false);
    }

    public void OnClickCancel()
    {
        MatchingCtrler.GetInstance().Cancel();
    }

    /// <summary>
    /// Acts only when the value is false. If the local player has accepted and is not in a room, it
    /// returns to the lobby and starts quick play. Inside a group room it reopens the lobby and
    /// room views. A non-owner then sends its ready state from its accept flag, while the owner
    /// restarts group matching only once every member with a positive user id has accepted.
    /// </summary>
    void OnNotifyDissolve(bool value)
    {
        if (!value)
        {
            if (MatchingCtrler.GetInstance().IsAccepted&&!RoomCtrler.GetInstance().AmInRoom())
            {
                UIViewManager.ShowView("PFBLobby");
                MatchingCtrler.GetInstance().QuickPlay();
            }

            if (RoomCtrler.GetInstance().AmInRoom())
            {
                UIViewManager.ShowView("PFBLobby");
                UIViewManager.ShowView("PFBRoomView");
                IRoom pRoom = JalvoLiaCore.getRoomManager().getRoom(RoomType.rtGroup);

                // Returning here, as in the non-owner and not-all-accepted branches below, skips
                // the Close at the end, so the view stays open.
                if (pRoom.getOwner().IsNull)
                {
                    return;
                }
                if (Global.GetMyUserId() != pRoom.getOwner().getUserId())
                {
                    RoomCtrler.GetInstance().MakeReady(MatchingCtrler.GetInstance().IsAccepted);
                    return;

                }


                for (int j = 0; j < pRoom.getTeamCount(); j++)
                {
                    IRoomTeam pRoomTeam = pRoom.getTeam(j);
                    for (int m = 0; m < pRoomTeam.getMemberCount(); m++)
                    {
                        IRoomMember member = pRoomTeam.getMember(m);
                        // Slots with a user id of 0 or less are not checked for acceptance.
                        if (member.getUserId() > 0)
                        {

                            if (!MatchingCtrler.GetInstance().GetMemberAcceptedStart(member.getUserId()))
                            {

                                return;
                            }
                        }

                    }

                }
                MatchingCtrler.GetInstance().StartGroupMatching();

            }

            Close();

            
        }
    }

    protected override void Awake()
    {
        base.Awake();
        MatchingCtrler.GetInstance().m_OnAcceptMatching += this.OnAcceptMatching;

        MatchingCtrler.GetInstance().m_OnNotifyDissolve += this.OnNotifyDissolve;
    }

    protected override void OnDestroy()
    {
        MatchingCtrler.GetInstance().m_OnAcceptMatching -= this.OnAcceptMatching;
        MatchingCtrler.GetInstance().m_OnNotifyDissolve -= this.OnNotifyDissolve;
        base.OnDestroy();
    }
                
}
