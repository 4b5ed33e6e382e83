/*
 * Drives a reward panel for blue diamond members. OnEnable reads the user's membership flags into
 * m_BDUI, then Refresh sets each reward button's visibility, interactivity and caption, along with
 * the buy or upgrade button, the tip texts and the take-all button. Some rewards are judged from
 * the state of a mission in the mission bag, others from Global.CanTakeMission. Clicks go through
 * Take, which claims only a finished mission and then refreshes. Update also refreshes about once
 * a second, so captions follow mission changes, while m_BDUI is read again only on the next
 * enable.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIBlueDiamond : UIBaseView
{
    public Button m_btnTakeNew;
    public Button m_btnTakeActive;
    public Button m_btnTakeAdActive;
    public Button m_btnTakeYearActive;
    public Button m_btnTakeLv10;
    public Button m_btnTakeLv30;
    public Text m_labWhyActive;
    public Text m_labWhyAdActive;
    public Text m_labWhyYearActive;
    public Button m_btnBeVip;
    public Button m_btnMoreVip;
    public Text m_labActiveTips;
    public Text m_labAdActiveTips;
    public Text m_labYearActiveTips;
    public Button m_btnTakeAll;

    /// <summary>
    /// Membership flags of the local user, filled in OnEnable; every refresh step reads IsVip,
    /// IsAdvanceVip or IsYearVip from it.
    /// </summary>
    private BlueDiamondManager.BlueDiamondUserInfo m_BDUI;

    /// <summary>
    /// Refresh period in seconds for Update. m_Delta is the time left and starts at 1, so the first
    /// timed refresh comes about one second after updating begins.
    /// </summary>
    private float m_Interval = 1f;
    private float m_Delta = 1.0f;

    public void OnClickClose()
    {
        Close();
    }

    void OnEnable()
    {
        // Must run before Refresh, since every refresh step reads m_BDUI.
        BlueDiamondManager.GetInstance().GetUserInfo(Global.MyUserId, out m_BDUI);
        Refresh();
    }

    private void RefreshTips()
    {
        m_labYearActiveTips.text = "一次性开通12个月或分次凑够12个月的蓝钻，就能立即成为年费蓝钻，领取礼包。";
        // Any one of the three flags counts as membership here, and it chooses between the two
        // ad-active tip texts.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            m_labAdActiveTips.text = "升级蓝钻豪华版即可领取本礼包";
        }
        else
        {
            m_labAdActiveTips.text = "开通蓝钻豪华版即可领取本礼包";
        }
    }

    private void RefreshVip()
    {
        // Members see the more-vip button and non-members the be-vip button, so exactly one of the
        // two is active.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            m_btnBeVip.gameObject.SetActive(false);
            m_btnMoreVip.gameObject.SetActive(true);
        }
        else
        {
            m_btnBeVip.gameObject.SetActive(true);
            m_btnMoreVip.gameObject.SetActive(false);
        }
    }

    private void RefreshTakeNew()
    {
        // Passing true finds the label even on an inactive child, which matters because the
        // non-member branch below deactivates this button.
        Text _txt = m_btnTakeNew.gameObject.GetComponentInChildren<Text>(true);
        // For members the button is claimable only when the mission reports the finished state.
        // Any other state, or a null bag, mission or info controller, falls through to the taken
        // caption.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            CCtrlerMissionBag _mb = JalvoLiaCore.getMissionBagCtrler();
            if (!_mb.IsNull)
            {
                IEntity _mission = _mb.getBase().getOrAddItem("BlueDiamondNewUser");
                if (!_mission.IsNull)
                {
                    CCtrlerMissionBaseInfo _cmbi = JalvoLiaCore.getMissionBaseInfoCtrler(_mission);
                    if (!_cmbi.IsNull)
                    {
                        MissionState _ms = _cmbi.State.getValue();
                        if (_ms == MissionState.misFinished)
                        {
                            m_btnTakeNew.interactable = true;
                            _txt.text = "可领取";
                            return;
                        }
                    }
                }	
            }
            _txt.text = "已领取";
            m_btnTakeNew.interactable = false;
        }
        else
        {
            m_btnTakeNew.interactable = false;
            _txt.text = "不可领取";
            m_btnTakeNew.gameObject.SetActive(false);
        }
    }

    private void RefreshTakeAdActive()
    {
        // Unlike the plain active reward, only an advanced member qualifies. Claimability comes
        // from Global.CanTakeMission, not from reading the mission state here.
        Text _txt = m_btnTakeAdActive.gameObject.GetComponentInChildren<Text>();
        if (m_BDUI.IsAdvanceVip)
        {
            m_labWhyAdActive.gameObject.SetActive(false);
            if (Global.CanTakeMission("BlueDiamondAdActive"))
            {
                m_btnTakeAdActive.gameObject.SetActive(true);
                m_btnTakeAdActive.interactable = true;
                _txt.text = "可领取";
            }
            else
            {
                m_btnTakeAdActive.interactable = false;
                _txt.text = "已领取";
            }
        }
        else
        {
            m_btnTakeAdActive.interactable = false;
            _txt.text = "不可领取";
            // Non-members see the reason label, and the button itself stays as it was.
            m_labWhyAdActive.gameObject.SetActive(true);
        }
    }

    private void RefreshTakeYearActive()
    {
        // Same pattern as the ad-active reward, but gated on the year flag alone.
        Text _txt = m_btnTakeYearActive.gameObject.GetComponentInChildren<Text>();
        if (m_BDUI.IsYearVip)
        {
            m_labWhyYearActive.gameObject.SetActive(false);
            if (Global.CanTakeMission("BlueDiamondYearActive"))
            {
                m_btnTakeYearActive.gameObject.SetActive(true);
                m_btnTakeYearActive.interactable = true;
                _txt.text = "可领取";
            }
            else
            {
                m_btnTakeYearActive.interactable = false;
                _txt.text = "已领取";
            }
        }
        else
        {
            m_btnTakeYearActive.interactable = false;
            _txt.text = "不可领取";
            m_labWhyYearActive.gameObject.SetActive(true);
        }
    }

    private void RefreshTakeActive()
    {
        Text _txt = m_btnTakeActive.gameObject.GetComponentInChildren<Text>(true);
        // Any membership flag qualifies. For non-members both the button and its reason label are
        // hidden.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            m_labWhyActive.gameObject.SetActive(false);
            if (Global.CanTakeMission("BlueDiamondActive"))
            {
                m_btnTakeActive.gameObject.SetActive(true);
                m_btnTakeActive.interactable = true;
                _txt.text = "可领取";
            }
            else
            {
                m_btnTakeActive.interactable = false;
                _txt.text = "已领取";
            }
        }
        else
        {
            m_btnTakeActive.interactable = false;
            _txt.text = "不可领取";
            m_btnTakeActive.gameObject.SetActive(false);
            m_labWhyActive.gameObject.SetActive(false);
        }
    }

    private void RefreshTakeGrowUp10()
    {
        Text _txt = m_btnTakeLv10.gameObject.GetComponentInChildren<Text>();
        // Unlike the new-user reward, three states get their own caption: finished is claimable,
        // took is taken, and unfinished shows the level-not-reached caption. Any other state, or a
        // failed lookup, ends at the unavailable caption.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            CCtrlerMissionBag _mb = JalvoLiaCore.getMissionBagCtrler();
            if (!_mb.IsNull)
            {
                IEntity _mission = _mb.getBase().getOrAddItem("BlueDiamondGrowup10");
                if (!_mission.IsNull)
                {
                    CCtrlerMissionBaseInfo _cmbi = JalvoLiaCore.getMissionBaseInfoCtrler(_mission);
                    if (!_cmbi.IsNull)
                    {
                        MissionState _ms = _cmbi.State.getValue();
                        if (_ms == MissionState.misFinished)
                        {
                            m_btnTakeLv10.interactable = true;
                            _txt.text = "可领取";
                            return;
                        }
                        else if (_ms == MissionState.misTook)
                        {
                            m_btnTakeLv10.interactable = false;
                            _txt.text = "已领取";
                            return;
                        }
                        else if (_ms == MissionState.misUnfinished)
                        {
                            m_btnTakeLv10.interactable = false;
                            _txt.text = "等级未达到";
                            return;
                        }
                    }
                }
            }
            m_btnTakeLv10.interactable = false;
            _txt.text = "不可领取";
        }
        else
        {
            m_btnTakeLv10.interactable = false;
            _txt.text = "不可领取";
        }

    }
    private void RefreshTakeGrowUp30()
    {
        Text _txt = m_btnTakeLv30.gameObject.GetComponentInChildren<Text>();
        // Same state mapping as the level 10 reward, applied to the BlueDiamondGrowup30 mission.
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            CCtrlerMissionBag _mb = JalvoLiaCore.getMissionBagCtrler();
            if (!_mb.IsNull)
            {
                IEntity _mission = _mb.getBase().getOrAddItem("BlueDiamondGrowup30");
                if (!_mission.IsNull)
                {
                    CCtrlerMissionBaseInfo _cmbi = JalvoLiaCore.getMissionBaseInfoCtrler(_mission);
                    if (!_cmbi.IsNull)
                    {
                        MissionState _ms = _cmbi.State.getValue();
                        if (_ms == MissionState.misFinished)
                        {
                            _txt.text = "可领取";
                            m_btnTakeLv30.interactable = true;
                            return;
                        }
                        else if (_ms == MissionState.misTook)
                        {
                            m_btnTakeLv30.interactable = false;
                            _txt.text = "已领取";
                            return;
                        }
                        else if (_ms == MissionState.misUnfinished)
                        {
                            m_btnTakeLv30.interactable = false;
                            _txt.text = "等级未达到";
                            return;
                        }
                    }
                }
            }
            m_btnTakeLv30.interactable = false;
            _txt.text = "不可领取";
        }
        else
        {
            m_btnTakeLv30.interactable = false;
            _txt.text = "不可领取";
        }
    }

    /// <summary>
    /// Re-reads the mission state and calls takeAward only when it is finished, so clicking a stale
    /// button for an unfinished or taken mission claims nothing. The returned error code is passed
    /// to HintUtility for display.
    /// </summary>
    private void Take(string MissionName)
    {
        CCtrlerMissionBag _mb = JalvoLiaCore.getMissionBagCtrler();
        if (!_mb.IsNull)
        {
            IEntity _mission = _mb.getBase().getOrAddItem(MissionName);
            if (!_mission.IsNull)
            {
                CCtrlerMissionBaseInfo _cmbi = JalvoLiaCore.getMissionBaseInfoCtrler(_mission);
                if (!_cmbi.IsNull)
                {
                    MissionState _ms = _cmbi.State.getValue();
                    if (_ms == MissionState.misFinished)
                    {
                        int _intErr = JalvoLiaCore.getCore().getMissionManager().takeAward(Global.MyUserId, MissionName);
                        HintUtility.ShowHintAtErrorCode(_intErr);
                    }
                }
            }
        }
        // Runs whether or not an award was taken, so the captions show the new state at once.
        Refresh();
    }

    private void RefreshTakeAll()
    {
        if (m_BDUI.IsVip || m_BDUI.IsAdvanceVip || m_BDUI.IsYearVip)
        {
            // Each of the three active rewards is checked together with its own flag. For example,
            // a year-only member whose BlueDiamondActive can be taken does not enable take-all
            // through that clause. The new-user and level rewards need only membership.
            if ((m_BDUI.IsVip && Global.CanTakeMission("BlueDiamondActive")) ||
                (m_BDUI.IsAdvanceVip && Global.CanTakeMission("BlueDiamondAdActive")) ||
                (m_BDUI.IsYearVip && Global.CanTakeMission("BlueDiamondYearActive")) ||
                Global.CanTakeMission("BlueDiamondNewUser") ||
                Global.CanTakeMission("BlueDiamondGrowup10") ||
                Global.CanTakeMission("BlueDiamondGrowup30")) 

            {
                m_btnTakeAll.interactable = true;
            }
            else
            {
                m_btnTakeAll.interactable = false;
            }
        }
        else
        {
            m_btnTakeAll.interactable = false;
        }
    }

    /// <summary>
    /// Each step sets its own widgets from m_BDUI and the mission data, and none reads another
    /// step's results.
    /// </summary>
    private void Refresh()
    {
        RefreshVip();
        RefreshTakeNew();
        RefreshTakeActive();
        RefreshTakeAdActive();
        RefreshTakeYearActive();
        RefreshTakeGrowUp10();
        RefreshTakeGrowUp30();
        RefreshTakeAll();
        RefreshTips();
    }

    public void OnClickTakeActive()
    {
        Take("BlueDiamondActive");
    }

    public void OnClickTakeAdActive()
    {
        Take("BlueDiamondAdActive");
    }

    public void OnClickTakeYearActive()
    {
        Take("BlueDiamondYearActive");
    }

    public void OnClickTakeLv10()
    {
        Take("BlueDiamondGrowup10");
    }

    public void OnClickTakeLv30()
    {
        Take("BlueDiamondGrowup30");
    }

    public void OnClickTakeNew()
    {
        Take("BlueDiamondNewUser");
    }

    public void OnClickWeb()
    {
        Application.OpenURL("http://gamevip.qq.com/?ADTAG=VIP.WEB.LRSClub");
    }

    /// <summary>
    /// The be-vip and more-vip handlers back the two buttons that RefreshVip toggles; both open a
    /// 700 by 600 web form.
    /// </summary>
    public void OnClickBeVip()
    {
        JalvoLiaCore.getWebForm().open(700,600,"http://minigame.qq.com/plat/social_hall/app_frame/?appid=YOUR_APP_ID&param=openVip");
    }

    public void OnClickMoreVip()
    {
        JalvoLiaCore.getWebForm().open(700,600,"http://minigame.qq.com/plat/social_hall/app_frame/?appid=YOUR_APP_ID&param=openVipAction");
    }

    /// <summary>
    /// Reads the interactable states set by the last Refresh. Because each Take refreshes, buttons
    /// checked later reflect the state after the earlier claims.
    /// </summary>
    public void OnClickTakeAll()
    {
        if (m_btnTakeActive.IsInteractable())
        {
            Take("BlueDiamondActive");
        }

        if (m_btnTakeAdActive.IsInteractable())
        {
            Take("BlueDiamondAdActive");
        }

        if (m_btnTakeLv10.IsInteractable()) 
        {
            Take("BlueDiamondGrowup10");
        }

        if (m_btnTakeLv30.IsInteractable())
        {
            Take("BlueDiamondGrowup30");
        }

        if (m_btnTakeNew.IsInteractable())
        {
            Take("BlueDiamondNewUser");
        }

        if (m_btnTakeYearActive.IsInteractable())
        {
            Take("BlueDiamondYearActive");
        }
    }

    void Start()
    {

    }

    void Update()
    {
        // Counts down by frame time. When the count drops below zero the panel refreshes and the
        // timer resets to m_Interval, which at 60 frames per second is about every 60 frames.
        m_Delta -= Time.deltaTime;
        if (m_Delta < 0)
        {
            Refresh();
            m_Delta = m_Interval;
        }
    }
}
