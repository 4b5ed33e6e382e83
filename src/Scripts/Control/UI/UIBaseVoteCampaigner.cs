/*
 * Shows one campaigner and the head icons of the players who voted for them. Refresh first
 * releases the icons from the previous call through OnDisable. It then finds the campaigner by
 * seat position, lets the subclass draw it, and allocates one pooled head icon for each ticket
 * whose user id resolves to a player. iterationAction receives the user id of each voter shown.
 */
using System;
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

using JalvoLia;

public abstract class UIBaseVoteCampaigner : JalvoLiaBehaviour
{
    public ArrayList m_HeadList = new ArrayList();
    public GameObject m_TicketParent;

    protected abstract void DoRefresh( CWereWolfPlayer campaigner, ArrayList tickets );

    protected override void OnDisable()
    {
        // Each icon is detached from the ticket parent before it is freed, so pooled objects do
        // not stay parented under this view.
        for (int i = 0; i < m_HeadList.Count; i++)
        {
            GameObject vlGO = m_HeadList[i] as GameObject;
            vlGO.transform.parent = null;
            GameObjectPool.Free("PFB/PFBHeadIcon", vlGO);
        }
        m_HeadList.Clear();
    }

    public virtual void Refresh( int id, ArrayList tickets, Action<int> iterationAction )
    {
        OnDisable();


        CCtrlerReferee Rc = RefereeCtrler.GetInstance().getReferee().GetRefereeCtrler();
        CWereWolfPlayer campaigner = Rc.getWerewolfPlayerByPos( id );

        DoRefresh( campaigner, tickets );

        // Only tickets below the player count are used. With 12 players and 14 tickets, the last
        // two tickets are ignored.
        for (int i = 0; i < Rc.getWerewolfPlayerCount(); i++)
        {
            if (i < tickets.Count)
            {
                // Tickets hold boxed int user ids. Any other element type makes this cast throw.
                int voterId = (int) tickets[i];
                CWereWolfPlayer player = Rc.getWerewolfPlayerByUserId( voterId );
                if (false == player.IsNull)
                {
                    UIHeadIcon vlVH = GameObjectPool.Allocate("PFB/PFBHeadIcon", false).GetComponent<UIHeadIcon>();
                    m_HeadList.Add(vlVH.gameObject);
                    vlVH.gameObject.transform.parent = m_TicketParent.transform;
                    vlVH.gameObject.transform.localScale = new Vector3(1, 1, 1);
                    // The seat number is getPos() + 1, so position 0 is shown as 1.
                    vlVH.Refresh(player.getHeadIcon(), player.getPos() + 1, false, player.isAdVip(), player.isVip(), player.getUserId() == Global.MyUserId);
                    vlVH.gameObject.SetActive(true);

                    if (null != iterationAction)
                    {
                        iterationAction(player.getUserId());
                    }
                }
                else
                {
                    Debug.Log("UIBaseVoteCampaigner::Refresh()->voter.isNull");
                }
            }
        }

        gameObject.SetActive(true);
    }
}
