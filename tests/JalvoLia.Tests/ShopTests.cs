// Shop, pay, bag, pets, missions, sign-in, gift code, ranking, settings, tutorial, customer service, ban notice, quit
// (jobs 48-61): played from the lobby as the player reaches it, the server's answers raised on the core stand-in.
using System.Linq;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Plays the shop, pay, bag, pet, mission, sign-in, gift-code, QQ perk, ranking, settings,
/// tutorial, customer service, ban and quit flows from the lobby. Tests check screen text, view
/// fields and the calls recorded on NativeCore. Helpers first put data into the core: language
/// texts, goods, missions, materials and pets. Lobby then plays the full login up to the bird mode,
/// and each test clicks through a view and raises the server's answer. Seeding usually happens
/// before Lobby; the two quit tests skip Lobby and act from the first scene.
/// </summary>
public class ShopTests : Play
{
    /// <summary>
    /// Path of the mission config table; each mission's row is the StrContainer named after the
    /// mission.
    /// </summary>
    const string MissionCfg = "Core.ConfigDataManager.ConfigData(Mission.StrCfg)";

    // 登录后进入新手场大厅
    static void Lobby()
    {
        // Walks the whole entry in order: version check, billboard close, redirect, typed login,
        // login success, player creation on Core.Me with nickname alice, the fight check, then the
        // bird button.
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        Do("click PFBBillboardView OnClickClose");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("type PFBLogin m_edtLoginAccount alice");
        Do("type PFBLogin m_edtLoginPassword secret");
        Do("click PFBLogin OnClickLogin");
        Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
        Do("set Core.Me.RootProperty.StrContainer(Player).StrContainer(PlayerBaseInfo) String(NickName) alice");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.Me");
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 1 0");
        Do("click PFBChooseMode OnClickBird");
    }

    /// <summary>
    /// Writes the text at index 0 of a language key. Tests set a key before the step that shows it,
    /// then match the screen against that text.
    /// </summary>
    static void Text(string key, string text) => Do("set Core.LanguageConfig.IntContainer(" + key + ") String(0) " + text);

    /// <summary>
    /// Adds a goods object to Core.Shop and fills what the shop list reads: visibility, type, gold
    /// price and define names. The define Name is what Shop.buy later receives.
    /// </summary>
    static void Goods(string obj, GoodsType type, string name, string displayName, int goldPrice)
    {
        Do("add Core.Shop Core." + obj);
        Do("set Core." + obj + ".Visible Value true");
        Do("set Core." + obj + " Type " + (int)type);
        Do("set Core." + obj + ".GoldPrice Value " + goldPrice);
        Do("set Core." + obj + ".Define Name " + name);
        Do("set Core." + obj + ".Define DisplayName " + displayName);
    }

    // 任务背包中的任务：列表遍历的容器与按名取任务的背包放同一实体
    static void Mission(string obj, string name, MissionState state, MissionType type, int tag, int serial, string award)
    {
        // Besides the two adds, each mission gets a MissionBaseInfoCtrler entry holding its name
        // and state. It also gets a config row under MissionCfg with type, tag, serial number,
        // description and award text.
        Do("add Core.MissionBagCtrler.Base.Base.Container Core." + obj);
        Do("add Core.MissionBagCtrler.Base Core." + obj);
        Do("set Core." + obj + " Name " + name);
        Do("set Core.MissionBaseInfoCtrler(" + obj + ").MissionName Value " + name);
        Do("set Core.MissionBaseInfoCtrler(" + obj + ").State Value " + (int)state);
        string cfg = MissionCfg + ".StrContainer(" + name + ")";
        Do("set " + cfg + " Int(Type) " + (int)type);
        Do("set " + cfg + " Int(Tag) " + tag);
        Do("set " + cfg + " Int(SerialNumber) " + serial);
        Do("set " + cfg + " String(Description) 任务" + name);
        Do("set " + cfg + " String(AwardDisplay) " + award);
    }

    /// <summary>
    /// Returns the latest recorded call of a member; Enumerable.Last throws when none matches, so a
    /// missing call fails the test.
    /// </summary>
    static (string Name, object[] Args) Last(string path, string member) => NativeCore.Calls(path).Last(c => c.Name == member);


    // ---- 48 商城：用钻石购买 ----

    [Fact]
    public void Job48_Shop_BuyVipCardWithDiamonds()
    {
        // The texts and the goods are seeded before Lobby, so the shop list and the buy answers
        // can show them.
        Text("BuySuccess", "购买成功");
        Text("TEXT_BE_VIP", "成为VIP");
        Text("TEXT_VIP_TIME", "VIP到期：{0}");
        Goods("G1", GoodsType.gtVipCard, "Goods_Werewolf_VipCard", "VIP卡", 60);
        Lobby();
        Do("click PFBLobby OnClickShop");
        Assert.Contains("m_ItemTemplate(Clone)/m_labName: VIP卡", Show());

        // Clicking the list item opens the detail view. Its buy sends the goods name with ctGold,
        // the currency the lobby's diamond label shows.
        Do("click PFBShopView/m_ItemRoots/m_ItemTemplate(Clone) OnClick");
        Do("click PFBShopItemDetailView OnClickBuy");
        Assert.Equal(new object[] { "Goods_Werewolf_VipCard", (int)CurrencyType.ctGold }, Last("Core.Shop", "buy").Args);

        // The new balance is written before onBuy 0, so the diamond label reads 940 afterwards.
        // The success also opens a titled dialog with the VIP texts.
        Do("set Core.PlayerBaseInfoCtrler.Base Currency(" + (int)CurrencyType.ctGold + ") 940");
        Do("raise Core.Shop onBuy Core.Shop 0 Core.G1");
        string show = Show();
        Assert.Contains("m_TextUI: 购买成功", show);
        Assert.Contains("m_TitleUI: 成为VIP", show);
        Assert.Contains("m_TextUI: VIP到期：", show);
        Assert.Equal("940", View<UILobbyView>("PFBLobby").m_labDiamond.text);
    }

    [Fact]
    public void Shop_BuyRefusedForGold_ShowsTheErrorAndNoSuccess()
    {
        Text("ErrorCode_GoldNotEnough", "钻石不足");
        Text("BuySuccess", "购买成功");
        Goods("G1", GoodsType.gtVipCard, "Goods_Werewolf_VipCard", "VIP卡", 60);
        Lobby();
        Do("click PFBLobby OnClickShop");
        Do("click PFBShopView/m_ItemRoots/m_ItemTemplate(Clone) OnClick");
        Do("click PFBShopItemDetailView OnClickBuy");
        // onBuy with ErrorCode_GoldNotEnough shows that code's text, with neither the success text
        // nor any titled dialog.
        Do("raise Core.Shop onBuy Core.Shop " + JalvoLiaCore.ErrorCode_GoldNotEnough + " Core.G1");
        string show = Show();
        Assert.Contains("m_TextUI: 钻石不足", show);
        Assert.DoesNotContain("购买成功", show);
        Assert.DoesNotContain("m_TitleUI", show);
    }

    // ---- 49 人民币支付：本平台(Local)未开放 ----

    [Fact]
    public void Job49_PayWithRealMoney_NotOpenOnThisPlatform_AsksNoOrder()
    {
        Text("HINT_NOT_OPEN", "暂未开放");
        // Real-money goods use type gtGoldCard and a PayPrice, shown as 6 in the diamond list.
        Goods("G1", GoodsType.gtGoldCard, "Goods_Werewolf_BigDiamond", "大钻石", 0);
        Do("set Core.G1.PayPrice Value 6");
        Lobby();
        Do("click PFBLobby OnClickShop");
        Assert.Contains("m_DiamondRoots/m_ItemTemplate(Clone)/m_labRMB: 人民币:6", Show());

        // Both the diamond item and the lobby's buy-diamond button stop at the not-open text. No
        // addPayOrder call is made, and no item detail view is active.
        Do("click PFBShopView/m_DiamondRoots/m_ItemTemplate(Clone) OnClick");
        Assert.Contains("m_TextUI: 暂未开放", Show());
        Do("click PFBLobby OnClickBuyDiamond");
        Assert.False(Called("Core.Shop", "addPayOrder"));
        Assert.Null(Engine.Objects<UIShopItemDetailView>().FirstOrDefault(v => v.gameObject.activeInHierarchy));
    }

    // ---- 50 道具背包 ----

    static void Material(string obj, string name, string displayName, int count, bool canUse, MaterialState state)
    {
        // Adds an entity to the material bag container and fills its MaterialBaseInfoCtrler: stack
        // count, name, display name, a description built from the name, CanUse and State.
        Do("add Core.MaterialBagCtrler.Base.Base.Base.Container Core." + obj);
        string info = "Core.MaterialBaseInfoCtrler(" + obj + ")";
        Do("set " + info + ".Base.Item StackCount " + count);
        Do("set " + info + ".Base.Base.Base.Base.Entity Name " + name);
        Do("set " + info + ".Base.Base.Base.Base.Entity.Define DisplayName " + displayName);
        Do("set " + info + ".Base.Base.Base.Base.Entity.Define Description 说明" + name);
        Do("set " + info + ".CanUse Value " + canUse);
        Do("set " + info + ".State Value " + (int)state);
    }

    [Fact]
    public void Job50_ItemBag_ShowsAndUsesAnItem()
    {
        Material("M1", "Material_Rename_1", "改名卡", 3, true, MaterialState.msNotUse);
        Lobby();
        Do("click PFBLobby OnClickBag");
        Assert.Contains("Item1/_itemNameUI: 改名卡", Show());

        Do("click PFBMaterialBag/Item1 OnClickItem");
        Assert.Contains("_displayItem/_descriptionUI: 说明Material_Rename_1", Show());
        // Use sends useMaterial with the material's name. Once the count drops to 2 and OnUse 0
        // arrives, Item1 shows 2.
        Do("click PFBMaterialBag/_displayItem OnCliclUse");
        Assert.Equal("Material_Rename_1", Last("Core.MaterialManager", "useMaterial").Args[0]);

        Do("set Core.MaterialBaseInfoCtrler(M1).Base.Item StackCount 2");
        Do("raise Core.MaterialManager OnUse Core.MaterialManager 0");
        Assert.Contains("Item1/_countUI: 2", Show());
    }

    [Fact]
    public void ItemBag_UseButtonOnlyForAUsableItemNotInUse()
    {
        Material("M1", "Card_Usable", "卡1", 1, true, MaterialState.msNotUse);
        Material("M2", "Card_InUse", "卡2", 1, true, MaterialState.msCurrentInUse);
        Material("M3", "Card_Fixed", "卡3", 1, false, MaterialState.msNotUse);
        Lobby();
        Do("click PFBLobby OnClickBag");
        // The use button is checked after each selection. Only Item1, usable and msNotUse, shows
        // it; Item2 (in use) and Item3 (CanUse false) hide it.
        GameObject use = Commands.Find("PFBMaterialBag/_UseBut");
        Do("click PFBMaterialBag/Item1 OnClickItem");
        Assert.True(use.activeSelf);
        Do("click PFBMaterialBag/Item2 OnClickItem");
        Assert.False(use.activeSelf);
        Do("click PFBMaterialBag/Item3 OnClickItem");
        Assert.False(use.activeSelf);
    }

    // ---- 51 宠物背包：选择与解锁 ----

    static void Pets()
    {
        // HeroList holds Tiger at key 0 and Fox at key 1. Unlocking costs a gold price of 100 or
        // the Material_UnlockHero material.
        Do("set Core.Pet0 String(DefineName) Tiger");
        Do("set Core.Pet1 String(DefineName) Fox");
        Do("set Core.ConfigDataManager.ConfigDataUseIntKey(HeroList.IntCfg) StrContainer(0) @Core.Pet0");
        Do("set Core.ConfigDataManager.ConfigDataUseIntKey(HeroList.IntCfg) StrContainer(1) @Core.Pet1");
        Do("set Core.ConfigDataManager.ConfigData(UnlockHero.StrCfg) Int(GoldPrice) 100");
        Do("set Core.ConfigDataManager.ConfigData(UnlockHero.StrCfg) String(MaterialDefineName) Material_UnlockHero");
        // Tiger's bag entity is named Hero_Tiger_1, the name selectMainHero later receives.
        Do("set Core.HeroBagCtrler.Base.Base.Base.Container EntityByDefine(Fox) @0");
        Do("set Core.HeroBagCtrler.Base.Base.Base.Container.EntityByDefine(Tiger) Name Hero_Tiger_1");
    }

    [Fact]
    public void Job51_PetBag_UnlockWithTheMaterialThenSelect()
    {
        Pets();
        Lobby();
        Do("click PFBLobby OnClickBag");
        Do("click PFBMaterialBag/HeroBag OnDisplay true");
        Do("click PFBMaterialBag/HeroBag/Fox OnClickItem");
        // unlockHero receives the define name Fox, whereas selecting later sends Tiger's entity
        // name.
        Do("click PFBMaterialBag/HeroBag OnClickUnlockHero");
        Assert.Equal("Fox", Last("Core.PlayerManager", "unlockHero").Args[0]);
        Do("raise Core.PlayerManager onUnlockHero Core.PlayerManager 0 Fox");
        // Neither hint text is set through Text in this test, yet both appear.
        Assert.Contains("m_TextUI: 解锁宠物成功！", Show());

        Do("click PFBMaterialBag/HeroBag/Tiger OnClickItem");
        Do("click PFBMaterialBag/HeroBag OnClickSelectHero");
        Assert.Equal("Hero_Tiger_1", Last("Core.PlayerManager", "selectMainHero").Args[0]);
        Do("raise Core.PlayerManager onSelectMainHero Core.PlayerManager 0");
        Assert.Contains("m_TextUI: 更变宠物成功！", Show());
    }

    [Fact]
    public void PetBag_UnlockWithoutTheMaterial_NeedsTheGoldPrice()
    {
        Text("ErrorCode_GoldNotEnough", "钻石不足");
        Pets();
        // With the material entry set to @0 and gold at 99, one below the price of 100, unlock
        // sends nothing and shows the GoldNotEnough text. At exactly 100 the same click sends
        // unlockHero, so a balance equal to the price passes.
        Do("set Core.MaterialBagCtrler.Base.Base.Base.Container EntityByDefine(Material_UnlockHero) @0");
        Do("set Core.PlayerBaseInfoCtrler.Base Currency(" + (int)CurrencyType.ctGold + ") 99");
        Lobby();
        Do("click PFBLobby OnClickBag");
        Do("click PFBMaterialBag/HeroBag OnDisplay true");
        Do("click PFBMaterialBag/HeroBag/Fox OnClickItem");
        Do("click PFBMaterialBag/HeroBag OnClickUnlockHero");
        Assert.False(Called("Core.PlayerManager", "unlockHero"));
        Assert.Contains("m_TextUI: 钻石不足", Show());

        Do("set Core.PlayerBaseInfoCtrler.Base Currency(" + (int)CurrencyType.ctGold + ") 100");
        Do("click PFBMaterialBag/HeroBag OnClickUnlockHero");
        Assert.True(Called("Core.PlayerManager", "unlockHero"));
    }

    // ---- 52 任务与VIP ----

    [Fact]
    public void Job52_Missions_TakeTheAwardOfAFinishedMission()
    {
        // A finished daily-login mission lists its award text in PFBMissionView.
        Mission("Mis1", "Mission_Login_1", MissionState.misFinished, MissionType.mitDailyLogin, 1, 0, 钻石x10);
        Lobby();
        Do("click PFBLobby OnClickGiftBag");
        Assert.Contains("m_ItemTemplate(Clone)/m_labAwardDisplay: 钻石x10", Show());

        // Take sends takeAward(0, name). The onTakeAward answer opens PFBTakeAwardView, whose
        // first label is the award text.
        Do("click PFBMissionView/m_Content/m_ItemTemplate(Clone) OnClickTake");
        Assert.Equal(new object[] { 0, "Mission_Login_1" }, Last("Core.MissionManager", "takeAward").Args);
        Do("raise Core.MissionManager onTakeAward Core.MissionManager 0 Mission_Login_1");
        Assert.Contains("[PFBTakeAwardView]\n  m_labDescription: 钻石x10", Show().Replace("\r", ""));
    }

    /// <summary>
    /// Declared after its first use, which C# allows for class members.
    /// </summary>
    const string 钻石x10 = "钻石x10";

    [Fact]
    public void Job52_Vip_BuyTheVipCard()
    {
        Lobby();
        Do("click PFBLobby OnClickVip");
        // Without a VIP card the view shows the not-opened text. Buying sends the VIP card's goods
        // name with ctGold, even though no goods were registered.
        Assert.Contains("m_VipView/m_labVipTime: 未开通", Show());
        Do("click PFBVipView/m_VipView OnClickBuyVip");
        Assert.Equal(new object[] { "Goods_Werewolf_VipCard", (int)CurrencyType.ctGold }, Last("Core.Shop", "buy").Args);
    }

    [Fact]
    public void Mission_NotFinished_TakesNothing()
    {
        Mission("Mis1", "Mission_Fight_3", MissionState.misUnfinished, MissionType.mitPassSingleFight, 1, 0, "金币x100");
        Lobby();
        Do("click PFBLobby OnClickGiftBag");
        // Neither the single take nor take-all sends takeAward for a misUnfinished mission.
        Do("click PFBMissionView/m_Content/m_ItemTemplate(Clone) OnClickTake");
        Do("click PFBMissionView OnClickTakeAll");
        Assert.False(Called("Core.MissionManager", "takeAward"));
    }

    [Fact]
    public void Mission_AwardAnswer_SuccessShowsTheAwardWithNoViewListening_ErrorShowsTheHintWhileOneListens()
    {
        Text("ErrorCode_Undefined", "领取失败");
        Mission("Mis1", "Mission_Login_1", MissionState.misFinished, MissionType.mitDailyLogin, 1, 0, 钻石x10);
        Lobby();
        // With only the lobby open, a success answer still shows PFBTakeAwardView and no hint.
        // With PFBMissionView open, an error answer shows the ErrorCode_Undefined text and no
        // award view.
        Do("raise Core.MissionManager onTakeAward Core.MissionManager 0 Mission_Login_1");
        Assert.Contains("m_labDescription: 钻石x10", Show());
        Assert.DoesNotContain("[PFBHintView]", Show());

        Do("click PFBTakeAwardView OnClickClose");
        Do("click PFBLobby OnClickGiftBag");
        Do("raise Core.MissionManager onTakeAward Core.MissionManager " + JalvoLiaCore.ErrorCode_Undefined + " Mission_Login_1");
        Assert.Contains("m_TextUI: 领取失败", Show());
        Assert.DoesNotContain("[PFBTakeAwardView]", Show());
    }

    // ---- 53 每日签到 ----

    [Fact]
    public void Job53_SignIn_DayOneTakesItsAward()
    {
        Text("TextCountDay", "第{0}天");
        // Tag 2 with mitAccumulatedSign puts the mission in PFBSignView. Serial 0 lands on Day1,
        // where TextCountDay fills {0} with 1.
        Mission("Sign1", "Mission_Sign_1", MissionState.misFinished, MissionType.mitAccumulatedSign, 2, 0, "金币x50");
        Lobby();
        Do("click PFBLobby OnClickAward");
        string show = Show();
        Assert.Contains("Day1/m_labDay: 第1天", show);
        Assert.Contains("Day1/m_labDescription: 金币x50", show);

        Do("click PFBSignView/Day1 OnClickTake");
        Assert.Equal("Mission_Sign_1", Last("Core.MissionManager", "takeAward").Args[1]);
        // The state moves to misTook before the answer, so after onTakeAward nothing is left to
        // take and take-all hides.
        Do("set Core.MissionBaseInfoCtrler(Sign1).State Value " + (int)MissionState.misTook);
        Do("raise Core.MissionManager onTakeAward Core.MissionManager 0 Mission_Sign_1");
        Assert.False(View<UISignView>("PFBSignView").m_btnTakeAll.gameObject.activeSelf);
    }

    // ---- 54 兑换礼包码 ----

    [Fact]
    public void Job54_GiftCode_TakeShowsTheGiftDescription()
    {
        Lobby();
        Do("click PFBLobby OnClickGiftBag");
        Do("click PFBMissionView OnClickTakeGiftBag");
        Do("type PFBAwardBagView m_edtNumber WOLF-2024");
        // The typed code goes to GiftManager.take. Answer 0 shows the text it carries as a hint
        // and closes PFBAwardBagView.
        Do("click PFBAwardBagView OnClickTake");
        Assert.Equal("WOLF-2024", Last("Core.GiftManager", "take").Args[0]);
        Do("raise Core.GiftManager onTake Core.GiftManager 0 获得改名卡x1");
        Assert.Contains("m_TextUI: 获得改名卡x1", Show());
        Assert.DoesNotContain("[PFBAwardBagView]", Show());
    }

    [Fact]
    public void GiftCode_RefusedCode_ShowsTheErrorAndKeepsTheView()
    {
        Text("ErrorCode_Undefined", "礼包码无效");
        Lobby();
        Do("click PFBLobby OnClickGiftBag");
        Do("click PFBMissionView OnClickTakeGiftBag");
        // This makes the take call itself return ErrorCode_Undefined, so the hint appears at once.
        // It is reset to 0 before an error answer, after which PFBAwardBagView stays open.
        Do("set Core.GiftManager take " + JalvoLiaCore.ErrorCode_Undefined);
        Do("click PFBAwardBagView OnClickTake");
        Assert.Contains("m_TextUI: 礼包码无效", Show());
        Do("set Core.GiftManager take 0");
        Do("raise Core.GiftManager onTake Core.GiftManager " + JalvoLiaCore.ErrorCode_Undefined + " x");
        Assert.Contains("[PFBAwardBagView]", Show());
    }

    // ---- 55 QQ平台特权 ----

    [Fact]
    public void Job55_QQPerks_TakeAFinishedQQGameMission_BlueDiamondViewOpensUntakeable()
    {
        Text("ErrorCode_Undefined", "领取失败");
        Mission("Q1", "QQGameNewUser", MissionState.misFinished, MissionType.mitDailyLogin, 1, 0, "金币x100");
        // UserId 12 is set before Lobby; takeAward's first argument carries it below.
        Do("set Core.Account UserId 12");
        Lobby();
        Do("click PFBLobby OnClickQQGame");
        UIQQGame qq = View<UIQQGame>("PFBQQGameView");
        // A finished QQGameNewUser mission leaves only the new-user take button active.
        Assert.True(qq.m_btnTakeNew.activeSelf);
        Assert.False(qq.m_btnTakeActive.activeSelf);
        // takeAward is made to return an error. The Single check shows the TakeActive click adds
        // no call, and the error text appears.
        Do("set Core.MissionManager takeAward " + JalvoLiaCore.ErrorCode_Undefined);
        Do("click PFBQQGameView OnClickTakeNew");
        Do("click PFBQQGameView OnClickTakeActive");
        Assert.Equal(new object[] { 12, "QQGameNewUser" }, NativeCore.Calls("Core.MissionManager").Single(c => c.Name == "takeAward").Args);
        Assert.Contains("m_TextUI: 领取失败", Show());
        Do("click PFBQQGameView OnClickClose");
        Assert.DoesNotContain("[PFBQQGameView]", Show());

        Do("click PFBLobby OnClickBlueDiamond");
        // The blue diamond view opens with its level-10 reward untakeable and take-all not
        // interactable. Becoming VIP opens a web form whose third argument ends with
        // param=openVip, and Engine records no exception.
        Assert.Contains("m_btnTakeLv10/Text: 不可领取", Show());
        Assert.False(View<UIBlueDiamond>("PFBQQBlueDiamondView").m_btnTakeAll.interactable);
        Do("click PFBQQBlueDiamondView OnClickBeVip");
        Assert.EndsWith("param=openVip", (string)Last("Core.WebForm", "open").Args[2]);
        Assert.Empty(Engine.Exceptions);
    }

    // ---- 56 排行榜 (55: 本平台无蓝钻，图标隐藏) ----

    [Fact]
    public void Job56_Ranking_ShowsTheServerResult()
    {
        Lobby();
        Do("click PFBLobby OnClickRank");
        Assert.True(Called("Core.RankingManager", "query"));

        // One result row for bob; onQuery fills the list, and the row's blue diamond icon stays
        // hidden.
        Do("add Core.RankingManager.Result Core.R1");
        Do("set Core.R1 Int(UserId) 7");
        Do("set Core.R1 Int(Level) 12");
        Do("set Core.R1 String(NickName) bob");
        Do("set Core.R1 Int(Score) 1500");
        Do("raise Core.RankingManager onQuery Core.RankingManager");
        string show = Show();
        Assert.Contains("m_ItemTemplate(Clone)/m_labNickname: bob", show);
        Assert.Contains("m_ItemTemplate(Clone)/m_labLevel: 12", show);
        Assert.Contains("m_ItemTemplate(Clone)/m_labScore: 1500", show);
        Assert.False(View<UIScoreRankView>("PFBScoreRankView").DisplayItems[0].m_BlueDiamonIcon.gameObject.activeSelf);
    }

    // ---- 57 设置 ----

    [Fact]
    public void Job57_Settings_ChangesAreSavedAndTheVersionShows()
    {
        // The three parts show as 1.2.3, and the fourth, not set here, shows as 0.
        Do("set Core.Redirect.SelfVersion Marjor 1");
        Do("set Core.Redirect.SelfVersion Minior 2");
        Do("set Core.Redirect.SelfVersion Revision 3");
        Lobby();
        Do("click PFBLobby OnClickSetting");
        Assert.Contains("m_labVer: 1.2.3.0", Show());

        UISetting setting = View<UISetting>("PFBSetting");
        // Widgets are set directly, then their handlers are clicked. Music 0.25 and the female
        // voice are saved into Settings as MusicVolume 0.25 and MaleSound false, followed by
        // savePlayerSettings.
        setting.m_sliMusic.value = 0.25f;
        Do("click PFBSetting OnMusicValueChange");
        setting.m_chkFemale.isOn = true;
        Do("click PFBSetting OnClickFemaleSound");
        Assert.Equal(0.25f, NativeCore.Get(NativeCore.Find("Core.PlayerBaseInfoCtrler.Base.Settings"), "Float(MusicVolume)"));
        Assert.Equal(false, NativeCore.Get(NativeCore.Find("Core.PlayerBaseInfoCtrler.Base.Settings"), "Bool(MaleSound)"));
        Assert.True(Called("Core.PlayerManager", "savePlayerSettings"));

        // Horizontal screen is stored in PlayerPrefs as IsVerticalScreen 0 and shows the
        // next-start notice.
        setting.m_chkIsHorizontalScreen.isOn = true;
        Do("click PFBSetting OnClickIsHorizontalScreen");
        Assert.Equal(0, PlayerPrefs.GetInt("IsVerticalScreen"));
        Assert.Contains("该选项只有下次启动游戏的时候才会生效", Show());

        // After closing and reopening, the widgets keep the saved values.
        Do("click PFBSetting OnClickClose");
        Do("click PFBLobby OnClickSetting");
        Assert.Equal(0.25f, setting.m_sliMusic.value);
        Assert.True(setting.m_chkFemale.isOn && !setting.m_chkMale.isOn && setting.m_chkIsHorizontalScreen.isOn);
    }

    // ---- 58 新手教程 ----

    [Fact]
    public void Job58_Tutorial_OpensAPageAndClosesIt()
    {
        Lobby();
        Do("click PFBLobby OnClickTutorial");
        // Closing a tutorial page leaves PFBTutorial open beneath it.
        Do("click PFBTutorial OnClickWinRule");
        Assert.Contains("[PFBTutorialWinRule]", Show());
        Do("click PFBTutorialWinRule OnClickClose");
        Assert.DoesNotContain("[PFBTutorialWinRule]", Show());
        Assert.Contains("[PFBTutorial]", Show());
    }

    // ---- 59 客服 ----

    [Fact]
    public void Job59_CustomerService_OpensThePlatformGroupAddress()
    {
        Lobby();
        // Logged swaps Engine.Log during the click and catches the OpenURL line with the
        // platform's QQGroupUrl; no group-number text is shown.
        string logged = Logged(() => Do("click PFBLobby OnClickCustomerService"));
        Assert.Contains("OpenURL " + PlatformManager.GetPlatform().QQGroupUrl, logged);
        Assert.DoesNotContain("群号", Show());
    }

    // ---- 60 封号提示 ----

    [Fact]
    public void Job60_BanNotice_ShowsTheUnbanTimeAndWhatRemains()
    {
        Text("TextRelieveTime", "解封时间：{0}，剩余{1}");
        Do("set Core.PlayerBaseInfoCtrler.Base Banned true");
        // The remaining 3725 seconds split into 1 hour, 2 minutes and 5 seconds, shown as 1:2:5.
        // The unban time is formatted through Global.UnixTimeStampToDateTime as yyyy/MM/dd
        // HH:mm:ss.
        Do("set Core.PlayerBaseInfoCtrler.Base.UnbannedTime Value 1767225600");
        Do("set Core.PlayerBaseInfoCtrler.Base ReminderUnbannedTime 3725");
        Lobby();
        // Sixty frames pass before the panel inside PFBLobby is checked.
        Do("frames 60");
        UIRelievePanel panel = View<UIRelievePanel>("PFBLobby/RelievePanel");
        Assert.True(panel.m_Panel.activeSelf);
        Assert.StartsWith("解封时间：" + Global.UnixTimeStampToDateTime(1767225600).ToString("yyyy/MM/dd HH:mm:ss"), panel.m_labText.text);
        Assert.EndsWith("剩余1:2:5", panel.m_labText.text);
    }

    // ---- 61 退出游戏 ----

    [Fact]
    public void Job61_Quit_EscAsksThenQuits()
    {
        Text("HINT_QUIT_CONFIRM", "确定退出游戏吗？");
        // Escape asks with the HINT_QUIT_CONFIRM text even without Lobby, and only the confirm
        // button OnClick0 sets QuitRequested.
        Do("press Escape");
        Assert.Contains("确定退出游戏吗？", Show());
        Assert.False(Engine.QuitRequested);
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick0");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Quit_CancelKeepsTheGameRunning()
    {
        // Home also opens a PFBDialogView. OnClick1 leaves QuitRequested false and closes the
        // dialog, so its button text is gone.
        Do("press Home");
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick1");
        Assert.False(Engine.QuitRequested);
        Assert.DoesNotContain("m_BtnTextUI1", Show());
    }
}
