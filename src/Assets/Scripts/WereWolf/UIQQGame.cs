/*
 * Panel with three award buttons for fixed mission names, each shown only while its mission is
 * finished. Refresh runs on enable and again every frame from Update, so the buttons follow
 * mission state changes; Take claims an award through the mission manager and refreshes at once.
 */
using System;
using JalvoLia;
using UnityEngine;

public class UIQQGame : UIBaseView
{
    public GameObject m_btnTakeNew;
    public GameObject m_btnTakeActive;
    public GameObject m_btnTakeGrowup;

    protected void Update()
    {
        Refresh();
    }

    void OnEnable()
    {
        Refresh();
    }

    void Refresh()
    {
        RefreshMission("QQGameNewUser", m_btnTakeNew);
        RefreshMission("QQGameActive", m_btnTakeActive);
        RefreshMission("QQGameGrowup", m_btnTakeGrowup);
    }

    /// <summary>
    /// The button is hidden when the mission bag is missing or the mission is in any state other
    /// than finished.
    /// </summary>
    void RefreshMission(String Name, GameObject Btn)
    {
        CCtrlerMissionBag missionBag = JalvoLiaCore.getMissionBagCtrler();
        if (!missionBag.IsNull)
        {
            IEntity missionEntity = missionBag.getBase().getOrAddItem(Name);
            CCtrlerMissionBaseInfo miss = JalvoLiaCore.getMissionBaseInfoCtrler(missionEntity);
            MissionState state = miss.State.getValue();
            if (state == MissionState.misFinished)
            {
                Btn.SetActive(true);
                return;
            }
        }
        Btn.SetActive(false);
    }

    public void OnClickClose()
    {
        Close();
    }

    public void OnClickTakeNew()
    {
        Take("QQGameNewUser");
    }

    public void OnClickTakeActive()
    {
        Take("QQGameActive");
    }

    public void OnClickTakeGrowup()
    {
        Take("QQGameGrowup");
    }

    public void Take(String MissionName)
    {
        CCtrlerMissionBag missionBag = JalvoLiaCore.getMissionBagCtrler();
        if (!missionBag.IsNull)
        {
            IEntity missionEntity = missionBag.getBase().getOrAddItem(MissionName);
            CCtrlerMissionBaseInfo miss = JalvoLiaCore.getMissionBaseInfoCtrler(missionEntity);
            MissionState state = miss.State.getValue();
            if (state == MissionState.misFinished)
            {
                // The claim result, success or error, is shown as a hint before the buttons are
                // refreshed.
                int ret = JalvoLiaCore.getCore().getMissionManager().takeAward(Global.MyUserId, MissionName);
                HintUtility.ShowHintAtErrorCode(ret);
            }
        }
        // Updates the buttons right away rather than waiting for the next frame.
        Refresh();
    }
}
