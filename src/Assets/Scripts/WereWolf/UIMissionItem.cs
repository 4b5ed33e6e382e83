/*
 * Shows one mission row from the mission controller's state and a string config, and lets the
 * player claim the mission's award. Refresh caches the mission name and state, sets the claim
 * button and status image from the state, then fills the text, award icon and VIP badge from the
 * config entry named after the mission. OnClickTake uses the cached name to look the mission up
 * again and asks the mission manager for the award.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;


public class UIMissionItem : UIBasePoolItem
{
    public Text m_labDescription;
    public Image m_imgTook;
    public Sprite m_sprTook;
    public Sprite m_sprNotFinish;
    public Text m_labAwardDisplay;
    public Image m_imgIcon;
    public Button m_btnTake;
    public Image m_imgVip;
    public Sprite m_sprVip;
    public Sprite m_sprAdVip;

    public string m_MissionName;

    MissionState m_MissionState;

    public void Refresh(CCtrlerMissionBaseInfo MBI)
    {
        if (MBI.IsNull)
            return;

        m_MissionName = MBI.MissionName.getValue();
        m_MissionState = MBI.State.getValue();

        // Only a finished mission can be claimed; the took and unfinished states leave the button
        // disabled.
        bool interactable = (m_MissionState == MissionState.misFinished);
        m_btnTake.interactable = interactable;
        // The image is switched on first so the took and unfinished cases show it; the finished
        // case then hides it, and any other state keeps it visible with its previous sprite.
        m_imgTook.gameObject.SetActive(true);
        switch (m_MissionState)
        {
            case MissionState.misTook:
                m_imgTook.sprite = m_sprTook;
                break;
            case MissionState.misUnfinished:
                m_imgTook.sprite = m_sprNotFinish;
                break;
            case MissionState.misFinished:
                m_imgTook.gameObject.SetActive(false);
                break;
        }

        // Config entries are keyed by mission name, so a mission with no entry keeps whatever
        // text, icon and badge this pooled item showed before.
        IStrKeyValueContainer Cfg = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
        if (!Cfg.IsNull)
        {
            IStrKeyValueContainer KV = Cfg.getStrContainer(m_MissionName);
            String sCountDay = Core.getLanguageText("TextCountDay");
            if (!KV.IsNull)
            {
                
                m_labDescription.text = KV.getString("Description");
                m_labAwardDisplay.text = KV.getString("AwardDisplay");
                String iconName =KV.getString("AwardIcon");
                m_imgIcon.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);

                m_imgVip.gameObject.SetActive(true);
                // VipType 0 hides the badge and 1 or 2 picks the VIP or ad-VIP sprite; any other
                // value leaves the badge shown with its last sprite.
                switch (KV.getInt("VipType"))
                {
                    case 0:
                        m_imgVip.gameObject.SetActive(false);
                        break;
                    case 1:
                        m_imgVip.sprite = m_sprVip;
                        break;
                    case 2:
                        m_imgVip.sprite = m_sprAdVip;
                        break;
                }
            }
        }
    }

    public void OnClickTake()
    {
        CCtrlerMissionBag missionBag = JalvoLiaCore.getMissionBagCtrler();
        if (!missionBag.IsNull)
        {
            IEntity missionEntity = missionBag.getBase().getOrAddItem(m_MissionName);
            if (!missionEntity.IsNull)
            {
                CCtrlerMissionBaseInfo miss = JalvoLiaCore.getMissionBaseInfoCtrler(missionEntity);
                if (!miss.IsNull)
                {
                    // The state is read fresh here rather than from m_MissionState, so a row drawn
                    // before the mission changed cannot claim an award that is no longer finished.
                    MissionState state = miss.State.getValue();
                    if (state == MissionState.misFinished)
                    {
                        // The returned code, success included, goes to the hint helper for
                        // display.
                        int ret = JalvoLiaCore.getCore().getMissionManager().takeAward(Global.MyUserId, m_MissionName);
                        HintUtility.ShowHintAtErrorCode(ret);
                    }
                }
            }
        }
    }
}
