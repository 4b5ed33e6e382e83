/*
 * Shows one sign-in mission row. Refresh copies a mission's name and state into the row and sets
 * the take button and state sprite. It then fills the day number, award text and award icon from
 * the "Mission.StrCfg" config entry keyed by that name. OnClickTake looks the mission up again by
 * the stored name and asks the mission manager for the award only if its current state is
 * finished, so Refresh must run first to set m_MissionName.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UISignItem : UIBasePoolItem
{
    public Text m_labDescription;
    public Text m_labDay;
    public Image m_imgIcon;
    public Image m_imgStart;
    public Sprite[] m_sprTooks;
    public Button m_btnTake;
    public string m_MissionName;

    MissionState m_MissionState;
    public double m_OverTime;

    public void Refresh(CCtrlerMissionBaseInfo MBI)
    {
        // Returns without changing the row when MBI is null, so the row keeps whatever it showed
        // before.
        if (MBI.IsNull)
        {
            return;
        }

        m_MissionName = MBI.MissionName.getValue();
        m_MissionState = MBI.State.getValue();

        m_btnTake.interactable = m_MissionState == MissionState.misFinished;

        switch (m_MissionState)
        {
            case MissionState.misFinished:
                m_btnTake.interactable = true;
                break;

            case MissionState.misTook:
                m_btnTake.interactable = false;
                break;

            case MissionState.misUnfinished:
                m_btnTake.interactable = false;
                break;
        }


        // The state's integer value picks the sprite, so m_sprTooks must be ordered the same way
        // as MissionState.
        m_imgStart.sprite = m_sprTooks[(int)m_MissionState];
        IStrKeyValueContainer miss = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
        if (!miss.IsNull)
        {
            IStrKeyValueContainer StrContainer = miss.getStrContainer(m_MissionName);
            string lang = Core.getLanguageText("TextCountDay");
            if (!StrContainer.IsNull)
            {

                // Adds one to SerialNumber before formatting, so a SerialNumber of 0 is shown as
                // day 1.
                m_labDay.text = string.Format(lang, StrContainer.getInt("SerialNumber")+1);
                m_labDescription.text = StrContainer.getString("AwardDisplay");
                string GoodIon = StrContainer.getString("AwardIcon");
                m_imgIcon.sprite = GoodsIconLib.GetInstance().getGoodsIcon(GoodIon);
            }
        }
    }

    public void OnClickTake()
    {
        CCtrlerMissionBag mb = JalvoLiaCore.getMissionBagCtrler();
        if (!mb.IsNull)
        {
            IEntity MI = mb.getBase().getOrAddItem(m_MissionName);
            if (!MI.IsNull)
            {
                CCtrlerMissionBaseInfo MBI = JalvoLiaCore.getMissionBaseInfoCtrler(MI);
                if (!MBI.IsNull)
                {
                    // Reads the mission's current state here rather than the value Refresh cached
                    // in m_MissionState.
                    MissionState ms = MBI.State.getValue();
                    if (ms == MissionState.misFinished)
                    {
                        int RES = JalvoLiaCore.getCore().getMissionManager().takeAward(Global.MyUserId, m_MissionName);
                        HintUtility.ShowHintAtErrorCode(RES);
                    }
                }
            }
        }

    }
}
