/*
 * Full profile page for PlayerCtrler's current player: avatar, names, level, credit, gold,
 * experience, overall and per-side win rates, per-profession records, two charm gift slots and VIP
 * status. The page listens to PlayerCtrler.OnCurrentInfoChange and redraws everything in
 * OnCurrentInfoChange, which also runs at the start of each open. When the player's own properties
 * change while the page shows themselves, it asks PlayerCtrler to update. Buttons open chat, add a
 * friend, change the avatar or open the charm history, and labels come from localized templates
 * through GetLabelText.
 */
using System;
using System.Text;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIPlayerInfoView : UIBaseView
{
    #region multi language
    private const string NICK_NAME_LABEL_TEXT = "NickNameLabelText";
    private const string USER_ID_NAME_LABEL_TEXT = "UserIdNameLabelText";
    private const string LEVEL_LABEL_TEXT = "LevelLabelText";
    private const string CREDIT_LABEL_TEXT = "CreditLabelText";
    private const string GLOD_NAME_LABEL_TEXT = "GlodNameLabelText";
    private const string EXP_LABEL_TEXT = "ExpLabelText";
    private const string TOTAL_WIN_RATE_LABEL_TEXT = "TotalWinRateLabelText";
    private const string WIN_COUNT_LABEL_TEXT = "WinCountLabelText";
    private const string LOSE_COUNT_LABEL_TEXT = "LoseCountLabelText";
    private const string GOOD_WIN_RATE_LABEL_TEXT = "GoodWinRateLabelText";
    private const string WEREWOLF_WIN_RATE_LABEL_TEXT = "WerewolfWinRateLabelText";
    private const string CHARM_VALUE_TEXT = "CharmValueText";

    /// <summary>
    /// Indexed by the int value of a charm gift type, so the cast in OnCurrentInfoChange must land
    /// in 0 to 8; index 0 is the undefined entry.
    /// </summary>
    private static readonly string[] CHARM_GIFT_TEXTS =
        {"UndefinedText", "FlowerText", "EggText", "KissText", "BalloonText", "CandyText", "MeatText", "WineText", "CarText"};
    #endregion

    public BlueDiamonIcon m_BlueDiamonIcon;
    public UIHeadIcon HeadIconUI;
    public Text PlayerNameUI;
    public Text UserIDUI;
    public Text LevelUI;
    public Text CreditUI;
    public Text TD5V5ScoreUI;
    public Text DiamondUI;
    public Text ExpUI;
    public Text TotalWinRateUI;
    public Text WinCountUI;
    public Text FailCountUI;
    public Text JustPartyWinRateUI;
    public Text WerewolfPartyWinRateUI;
    public Text CharmValueUI;
    public Text FlowerUI;
    public Image FlowerImageUI;
    public Text EggUI;
    public Image EggImageUI;

    public UIIdentityWinItem[] IdentityWins;

    public GameObject TitleUI1;
    public GameObject TitleUI2;

    public Button But1;
    public Button But2;

    #region vip info
    public Toggle m_togVip;
    public Text m_labVipDate;
    public Toggle m_togAdVip;
    public Text m_labAdVipDate;
    #endregion

    public bool isShowLevelLab=true;

    protected override void DoOpenStart()
    {
        // Fills the labels before the base open step runs.
        OnCurrentInfoChange();
        base.DoOpenStart();
    }

    public void OnClickSetHeadIcon()
    {
        // Changing the avatar is offered only on your own profile; for anyone else the click does
        // nothing.
        if (PlayerCtrler.CurrentUserId == Global.MyUserId)
        {
            UIViewManager.ShowView("PFBCustomHeadIconView");
        }
    }

    #region Refresh
    private string GetLabelText(string languageText, params object[] args)
    {
        // Looks up the template by key and fills its placeholders in order; for example,
        // EXP_LABEL_TEXT gets Exp as {0} and NextExp as {1}.
        return string.Format(Core.getLanguageText(languageText), args);
    }

    public void OnClickSendChatMsg()
    {
        ChatManager.CurrentChanneType = (int)JalvoLia.ChanneType.WORLD_CHANNEL;
        int channeId = ChatManager.GetChanneIdAtUserId(PlayerCtrler.CurrentUserId);
        // A result of -1 means no chat channel exists for this user yet, so one is created with
        // the player's nickname; otherwise the existing id is reused.
        ChatManager.CurrentChanneId = channeId == -1 ? ChatManager.AddChanneIdAtUserId(PlayerCtrler.CurrentUserId, PlayerCtrler.CurrentData.NickName) : channeId;
        UIViewManager.ShowView("PFBChatView");
    }

    public void OnAddFriendClick()
    {
        // Only a successful Add disables the button and shows the confirmation hint naming the
        // player.
        if (FriendCtrler.Instance.Add(PlayerCtrler.CurrentUserId))
        {
            But1.interactable = false;
            HintUtility.ShowHint(string.Format("增加[{0}]玩家好友成功！", PlayerCtrler.CurrentData.NickName));
        }
    }
    #endregion
    
    protected override void Awake()
    {
        base.Awake();
        // The handlers are subscribed in Awake and removed in OnDestroy, so the page keeps
        // redrawing for as long as it exists, even while hidden.
        PlayerCtrler.OnCurrentInfoChange += OnCurrentInfoChange;
        MyPlayerInfoCtrler.OnPropertyChange += OnPropertyChange;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        PlayerCtrler.OnCurrentInfoChange -= OnCurrentInfoChange;
        MyPlayerInfoCtrler.OnPropertyChange -= OnPropertyChange;
    }

    private void OnPropertyChange()
    {
        if (PlayerCtrler.CurrentUserId == Global.MyUserId)
        {
            PlayerCtrler.UpdateCurrenyInfo();
        }
    }

    private void OnCurrentInfoChange()
    {
        IPlayerData data = PlayerCtrler.CurrentData;
        // With no data, both buttons are hidden and every label keeps its previous contents.
        if (data == null)
        {
            if (But1 != null)
                But1.gameObject.SetActive(false);
            if (But2 != null)
                But2.gameObject.SetActive(false);
            return;
        }
        m_BlueDiamonIcon.Init(data.UserId);
        // Both buttons are hidden on your own profile; for anyone else, the add-friend button But1
        // is clickable only when GetFriend does not find the player.
        bool bSelf = data.UserId == Global.MyUserId;
        if (But2 != null)
            But2.gameObject.SetActive(!bSelf);
        if (But1 != null)
        {
            if (!bSelf)
            {
                IFriendModel info;
                But1.interactable = !FriendCtrler.Instance.GetFriend(data.UserId, out info);
            }
            But1.gameObject.SetActive(!bSelf);
        }

        HeadIconUI.Refresh(data.HeadIcon, -1, false, data.AdVip,data.Vip, data.UserId == Global.MyUserId);
        PlayerNameUI.text = data.NickName;
        UserIDUI.text = GetLabelText(USER_ID_NAME_LABEL_TEXT, data.UserId);
        LevelUI.text = isShowLevelLab ? GetLabelText(LEVEL_LABEL_TEXT, data.Level) :data.Level.ToString();
        CreditUI.text = GetLabelText(CREDIT_LABEL_TEXT, data.Credit);
        if (TD5V5ScoreUI != null)
        {
            TD5V5ScoreUI.text = string.Format("积分：{0}", data.TD5V5Score);
        }
        DiamondUI.text = GetLabelText(GLOD_NAME_LABEL_TEXT, data.Gold);
        ExpUI.text = GetLabelText(EXP_LABEL_TEXT, data.Exp, data.NextExp);
        // P0 formats the rate as a whole percent in the current culture's layout; for example,
        // 0.456 shows as about 46 %.
        TotalWinRateUI.text = GetLabelText(TOTAL_WIN_RATE_LABEL_TEXT, data.TotalWinRate.ToString("P0"));
        WinCountUI.text = GetLabelText(WIN_COUNT_LABEL_TEXT, data.FightWinTimes);
        FailCountUI.text = GetLabelText(LOSE_COUNT_LABEL_TEXT, data.FightLoseTimes);

        // The first gift goes in the Egg slot and the second in the Flower slot, whatever their
        // types; each slot's text and icon follow the gift's type.
        if (data.CharmGiftDatas.Count > 0)
        {
            int charmTextIndex = (int)data.CharmGiftDatas[0].Type;
            EggUI.text = GetLabelText(CHARM_GIFT_TEXTS[charmTextIndex], data.CharmGiftDatas[0].Count);

            string iconName;
            // The icon path uses the type index under the CharmGift int config; if the lookup
            // fails, the image keeps its previous sprite.
            if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/{1}", charmTextIndex, "Icon"), out iconName))
            {
                this.EggImageUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
            }
            if (data.CharmGiftDatas.Count > 1)
            {
                charmTextIndex = (int)data.CharmGiftDatas[1].Type;
                FlowerUI.text = GetLabelText(CHARM_GIFT_TEXTS[charmTextIndex], data.CharmGiftDatas[1].Count);
                
                if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/{1}", charmTextIndex, "Icon"), out iconName))
                {
                    this.FlowerImageUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
                }
            }
            else
            {
                // With a single gift, the Flower slot shows the other of types 1 and 2 with count
                // 0: a first gift of type 1 gives type 2, and any other type gives type 1.
                charmTextIndex = charmTextIndex == 1 ? 2 : 1;
                FlowerUI.text = GetLabelText(CHARM_GIFT_TEXTS[charmTextIndex], 0);

                if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/{1}", charmTextIndex, "Icon"), out iconName))
                {
                    this.FlowerImageUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
                }
            }
        }
        else
        {
            // With no gifts, both slots show zero: the Egg slot uses the cgtFlower entry and the
            // Flower slot uses the cgtEgg entry.
            int charmTextIndex = (int)CharmGiftType.cgtFlower;
            EggUI.text = GetLabelText(CHARM_GIFT_TEXTS[(int)CharmGiftType.cgtFlower], 0);
            string iconName;
            if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/{1}", charmTextIndex, "Icon"), out iconName))
            {
                this.EggImageUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
            }
            charmTextIndex = (int)CharmGiftType.cgtEgg;
            FlowerUI.text = GetLabelText(CHARM_GIFT_TEXTS[charmTextIndex], 0);
            if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/{1}", charmTextIndex, "Icon"), out iconName))
            {
                this.FlowerImageUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
            }
        }

        CharmValueUI.text = data.CharmValue.ToString();

        // Profession records are drawn only when both arrays exist with exactly 6 entries. The
        // loop then stops at the shorter of that and IdentityWins; for example, 5 items refresh
        // indices 0 to 4.
        if (data.ProfWinTimes != null && data.ProfWinTimes.Length == 6 &&
            data.ProfLoseTimes != null && data.ProfLoseTimes.Length == 6)
        {
            int length = Mathf.Min(IdentityWins.Length, data.ProfWinTimes.Length);
            length = Mathf.Min(data.ProfLoseTimes.Length, length);
            for (int index = 0; index < length; index++)
            {
                IdentityWins[index].Refresh(data.ProfWinTimes[index], data.ProfLoseTimes[index]);
            }
        }
        WerewolfPartyWinRateUI.text = GetLabelText(WEREWOLF_WIN_RATE_LABEL_TEXT, data.WerewolfWinRate.ToString("P0"));
        JustPartyWinRateUI.text = GetLabelText(GOOD_WIN_RATE_LABEL_TEXT, data.GoodWinRate.ToString("P0"));
        m_togVip.isOn = data.Vip;
        // The VIP toggles only display status; the user cannot change them here.
        m_togVip.interactable = false;
        if (data.Vip)
        {
            // VipDate is a Unix timestamp converted by Global and shown as yyyy/MM/dd HH:mm:ss;
            // without VIP, a fixed not-opened label is shown. AdVip and AdVipDate below follow the
            // same rules.
            DateTime dt = Global.UnixTimeStampToDateTime(data.VipDate);
            m_labVipDate.text = dt.ToString("yyyy/MM/dd HH:mm:ss");
        }
        else
        {
            m_labVipDate.text = "未开通";
        }

        m_togAdVip.isOn = data.AdVip;
        m_togAdVip.interactable = false;
        if (data.AdVip)
        {
            DateTime dt = Global.UnixTimeStampToDateTime(data.AdVipDate);
            m_labAdVipDate.text = dt.ToString("yyyy/MM/dd HH:mm:ss");
        }
        else
        {
            m_labAdVipDate.text = "未开通";
        }
    }

    public void OnClickCharmHistoryView()
    {
        // Builds the charm header data from the current player, with the self flag true on your
        // own profile, and hands it to UIEventSystem to show the history view.
        UIEventSystem.PlayerCharmData data = new UIEventSystem.PlayerCharmData(PlayerCtrler.CurrentData.UserId, PlayerCtrler.CurrentData.NickName, PlayerCtrler.CurrentData.HeadIcon,
           PlayerCtrler.CurrentData.CharmValue, PlayerCtrler.CurrentData.AdVip, PlayerCtrler.CurrentData.Vip, PlayerCtrler.CurrentUserId == Global.MyUserId);

        UIEventSystem.ShowCharmHistoryView(data);
    }
    
    public void OnClickClose()
    {
        Close();
    }
}
