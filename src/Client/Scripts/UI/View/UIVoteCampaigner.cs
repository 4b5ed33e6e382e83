/*
 * Shows a vote campaigner's head icon with the one-based seat, the VIP flags, and whether the
 * campaigner is the local user; the seat is also logged.
 */
using System.Collections;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIVoteCampaigner : UIBaseVoteCampaigner
{
    public UIHeadIcon Campaigner;

    protected override void DoRefresh(CWereWolfPlayer campaigner,ArrayList tickets)
    {
        Debug.Log(campaigner.getPos()+1);
        Campaigner.Refresh(campaigner.getHeadIcon(), campaigner.getPos() + 1, false, campaigner.isAdVip(), campaigner.isVip(), campaigner.getUserId()==Global.MyUserId);
    }
}
