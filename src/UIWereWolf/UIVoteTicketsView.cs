/*
 * Shows how each player voted, with one pooled UIVoteCampaigner row per player who received
 * tickets in the current vote round. One more row lists living players who could vote but did not.
 * m_IsTicketsCard records which entry point opened the view. In that mode the close button shows
 * and state changes leave the view open; otherwise the view hides once the referee leaves the vote
 * and sheriff result states.
 */
using System.Collections;
using System.Collections.Generic;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 投票详情界面(PFBVoteTicketsView)
/// 每个得票的玩家一行，列出投给他的玩家；最后一行是弃票的玩家
/// OpenVoteResult：投票结果公示时打开，离开公示阶段时关闭
/// ShowTicketsCard：使用查看投票道具时打开，点击关闭
/// </summary>
public class UIVoteTicketsView : UIBasePoolView<UIVoteCampaigner>
{
    // 弃票的玩家
    public UIAbandonVoteCampaigner m_AbandonCampaigner;
    public Button m_btnClose;

    // 是否由查看投票道具打开
    private bool m_IsTicketsCard = false;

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
        // Ignored while hidden, so state changes do not hide an already hidden view again.
        if (m_IsTicketsCard || _showState != ShowState.Show)
        {
            return;
        }

        if (Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT
            && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK)
        {
            UIViewManager.HidView("PFBVoteTicketsView");
        }
    }

    /// <summary>
    /// 投票结果公示
    /// </summary>
    public void OpenVoteResult()
    {
        m_IsTicketsCard = false;
        RefreshTickets();
    }

    /// <summary>
    /// 使用查看投票道具
    /// </summary>
    public void ShowTicketsCard()
    {
        m_IsTicketsCard = true;
        RefreshTickets();
    }

    public void OnClickClose()
    {
        UIViewManager.HidView("PFBVoteTicketsView");
    }

    private void RefreshTickets()
    {
        // Rows from a previous fill are returned first, and the abandon row stays hidden until
        // abstainers are found.
        CleanPool();

        if (m_btnClose != null)
        {
            m_btnClose.gameObject.SetActive(m_IsTicketsCard);
        }

        if (m_AbandonCampaigner != null)
        {
            m_AbandonCampaigner.gameObject.SetActive(false);
        }

        CCtrlerReferee Referee = RefereeCtrler.GetInstance().GetCtrlerReferee();
        if (Referee.IsNull)
        {
            return;
        }

        // Both passes use this one vote index, so tickets and vote eligibility come from the same
        // round.
        int VoteIndex = Referee.getVoteIndex();

        // 投了票的玩家
        List<int> voterIds = new List<int>();

        for (int i = 0; i < Referee.getWerewolfPlayerCount(); i++)
        {
            CWereWolfPlayer player = Referee.getWerewolfPlayerByIndex(i);
            if (player.IsNull)
            {
                continue;
            }

            ArrayList tickets = RefereeCtrler.GetInstance().GetTickesByPos(player.getPos(), VoteIndex);
            if (tickets.Count == 0)
            {
                continue;
            }

            UIVoteCampaigner item = GetPoolObj();
            if (item != null)
            {
                // The callback adds each voter id a row reports to voterIds. The second pass reads
                // it after this loop, so only ids reported by then count as votes.
                item.Refresh(player.getPos(), tickets, (int voterId) => { voterIds.Add(voterId); });
            }
        }

        // 能投票却没有投票的玩家
        ArrayList abandonIds = new ArrayList();
        for (int i = 0; i < Referee.getWerewolfPlayerCount(); i++)
        {
            CWereWolfPlayer player = Referee.getWerewolfPlayerByIndex(i);
            // Dead players, players who left and vote-disabled players are not counted as
            // abstaining.
            if (player.IsNull || player.isDead() || player.isLeft() || player.getDisableVote(VoteIndex))
            {
                continue;
            }

            if (!voterIds.Contains(player.getUserId()))
            {
                abandonIds.Add(player.getUserId());
            }
        }

        if (m_AbandonCampaigner != null && abandonIds.Count > 0)
        {
            m_AbandonCampaigner.Refresh(0, abandonIds, null);
        }
    }
}
