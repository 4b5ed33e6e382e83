/*
 * Shows the vote outcome. OnVoteResult fills the title, text and head icons for one voted-out
 * player, a tie, or nobody out, and OnShotResult reuses the same widgets for the hunter's shot
 * after the vote. Both first hide all head icons and the shot image and reset m_VoteOutPos, so
 * nothing from an earlier result remains. The view follows referee state changes from DoInit on
 * and hides itself on any state outside the vote-result and shot-after-vote states. Opening it
 * hides the tickets view.
 */
using System.Collections;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 投票结果界面(PFBVoteResultView)
/// 显示被投出的玩家、平票的玩家或无人出局，以及投票后猎人开枪的结果
/// </summary>
public class UIVoteResultView : UIBaseView
{
    public Text m_labTitle;
    public Text m_labText;
    public Image m_imgShot;
    public UIHeadIcon[] m_HeadIcons = new UIHeadIcon[0];

    // 被投出的玩家位置，没有时为-1
    public int m_VoteOutPos = -1;

    protected override void DoInit()
    {
        RefereeCtrler.GetInstance().m_OnStateChange += this.OnStateChange;

        base.DoInit();
    }

    protected override void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnStateChange -= this.OnStateChange;

        base.OnDestroy();
    }

    public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
    {
        if (Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHOT_AFTER_VOTE)
        {
            UIViewManager.HidView("PFBVoteResultView");
        }
    }

    protected override void DoOpenStart()
    {
        UIViewManager.HidView("PFBVoteTicketsView");

        base.DoOpenStart();
    }

    // UIFightView先显示并直接Close本界面，延时后再ShowView；此时界面仍在显示列表中，ShowView只调用Refresh，这里重新打开
    public override void Refresh()
    {
        base.Refresh();
        if (_showState == ShowState.Hide && UIViewManager.ViewIsShow("PFBVoteResultView"))
        {
            Open();
        }
    }

    public void OnVoteResult(CCtrlerReferee pRefereeCtrler, EVoteResult Result, ArrayList TopTicketCountPos, bool bCanShot)
    {
        HideHeadIcons();
        m_imgShot.gameObject.SetActive(false);
        m_labTitle.text = Core.getLanguageText("VoteResultTitle");
        m_VoteOutPos = -1;

        switch (Result)
        {
            case EVoteResult.vrResult:
                // Only the first position is used. With an empty list, the text label keeps
                // whatever it showed before.
                if (TopTicketCountPos.Count > 0)
                {
                    CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByPos((int)TopTicketCountPos[0]);
                    // Positions are zero-based and shown one-based, so position 4 is displayed as
                    // 5.
                    string text = string.Format(Core.getLanguageText("VoteOut"), player.getPos() + 1);
                    if (bCanShot)
                    {
                        text += Core.getLanguageText("HunterWantFire");
                    }
                    m_labText.text = text;
                    RefreshHeadIcon(0, player);
                    m_imgShot.gameObject.SetActive(bCanShot);
                    m_VoteOutPos = player.getPos();
                }
                break;
            case EVoteResult.vrEqual:
                {
                    string buffer = Core.getLanguageText("SameTicketCount");
                    for (int i = 0; i < TopTicketCountPos.Count; i++)
                    {
                        CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByPos((int)TopTicketCountPos[i]);
                        // Each player is prepended, so the last one in the list comes first. For
                        // example, positions 2 then 5 produce "[6] [3] " followed by the tie text.
                        buffer = "[" + (player.getPos() + 1) + "] " + buffer;
                        RefreshHeadIcon(i, player);
                    }
                    m_labText.text = buffer;
                }
                break;
            default:
                m_labText.text = Core.getLanguageText("NobodyOut");
                break;
        }
    }

    public void OnShotResult(CCtrlerReferee pRefereeCtrler, int UserId)
    {
        HideHeadIcons();
        m_imgShot.gameObject.SetActive(false);
        m_labTitle.text = Core.getLanguageText("ShotTitle");
        m_VoteOutPos = -1;

        CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByUserId(UserId);
        // A user id with no matching player shows the no-kill text and no head icon.
        if (player.IsNull)
        {
            m_labText.text = Core.getLanguageText("NotShotDeadUser");
            return;
        }

        m_labText.text = string.Format(Core.getLanguageText("ShotDeadUser"), player.getPos() + 1);
        RefreshHeadIcon(0, player);
    }

    private void HideHeadIcons()
    {
        for (int i = 0; i < m_HeadIcons.Length; i++)
        {
            m_HeadIcons[i].gameObject.SetActive(false);
        }
    }

    private void RefreshHeadIcon(int index, CWereWolfPlayer player)
    {
        // Indices past the icon array are ignored, so a tie among more players than icons shows
        // only the first ones.
        if (index < m_HeadIcons.Length)
        {
            m_HeadIcons[index].gameObject.SetActive(true);
            // The last argument marks the local player's own icon.
            m_HeadIcons[index].Refresh(player.getHeadIcon(), player.getPos() + 1, false, player.isAdVip(), player.isVip(), player.getUserId() == Global.MyUserId);
        }
    }
}
