// Jobs 40-47: player info, charm history, nickname, custom head icon, friends, private chat, world/lobby chat.
using System;
using System.IO;
using System.Linq;
using JalvoLia;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test drives the game through text commands given to Do, reads the rendered views back as
/// text through Show, and checks the calls that NativeCore recorded on core objects.
/// </summary>
public class SocialTests : Play
{
    // Each test logs in as its own user: PlayerCtrler keeps the current user between scenes.
    static void Lobby(int me)
    {
        // Login runs in startup order: version check, billboard closed, redirect answered, login
        // clicked. Each click targets the view that the step before it left on screen.
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        Do("click PFBBillboardView OnClickClose");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("click PFBLogin OnClickLogin");
        // The user id is set before the login-success event is raised, so later queries carry this
        // test's own number. For example, Job41 expects queryGiftHistory with 4101, the value
        // passed to Lobby.
        Do("set Core.Account UserId " + me);
        Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
        // The nickname is written on the hero entity before onAfterPlayerCreate is raised, so the
        // player-created handlers already see it. Job46 relies on "Alice" as the player's own
        // sender name.
        Do("set Core.PlayerManager.MyHeroEntity.RootProperty.StrContainer(Player).StrContainer(PlayerBaseInfo) String(NickName) Alice");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.PlayerManager.MyHeroEntity");
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 5 0");
        // Choosing mode 0 ends on the lobby view that every test's later PFBLobby clicks address.
        Do("click PFBChooseMode OnClickMode 0");
    }

    /// <summary>
    /// Stores a text under String(0) of the language entry for key. The views fill the {0}
    /// placeholder themselves, so with 4 wins "胜:{0}" becomes "胜:4".
    /// </summary>
    static void Lang(string key, string text) => Do("set Core.LanguageConfig.IntContainer(" + key + ") String(0) " + text);

    /// <summary>
    /// Each call first appends a new entry to the friend manager, then fills Friend(index). The
    /// tests pass 0 and then 1, so index names the entry just added.
    /// </summary>
    static void Friend(int index, int userId, string name, FriendState state, bool online = false)
    {
        Do("add Core.FriendManager");
        // FriendState is sent as its int value because every command is plain text.
        Do("set Core.FriendManager.Friend(" + index + ") State " + (int)state);
        Do("set Core.FriendManager.Friend(" + index + ").PlayerBrief UserId " + userId);
        Do("set Core.FriendManager.Friend(" + index + ").PlayerBrief NickName " + name);
        // Online defaults to false. Job46 depends on this: only the friend passed online: true is
        // sorted to the top.
        Do("set Core.FriendManager.Friend(" + index + ").PlayerBrief Online " + online);
    }

    /// <summary>
    /// Keeps only the recorded calls to member on the object at path and returns each call's
    /// argument array in call order. Job44 compares these arrays against an ordered list of ids.
    /// </summary>
    static object[][] CallsOf(string path, string member) => NativeCore.Calls(path).Where(c => c.Name == member).Select(c => c.Args).ToArray();



    // ---- 40. player info ----

    [Fact]
    public void Job40_OtherPlayersInfo_QueriedAndShownWithVipAndTopTwoGifts()
    {
        Lobby(4001);
        // Making Bob a friend puts an item named friendID:2002 in the friend list, which the
        // head-icon click below targets.
        Friend(0, 2002, "Bob", FriendState.fsNormal);
        Lang("WinCountLabelText", "胜:{0}");
        Lang("KissText", "香吻x{0}");
        Lang("CarText", "跑车x{0}");
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend/m_Content/friendID:2002 OnHeadIconClick");
        // Opening another player's info only sends queryPlayerInfo with his id. The view is filled
        // later, when onQueryPlayerInfo is raised by hand.
        Assert.Contains(CallsOf("Core.PlayerManager", "queryPlayerInfo"), a => (int)a[0] == 2002);

        // Gifts 1, 3 and 8 cost 1, 30 and 500 gold. Bob holds 12, 2 and 1 of them. The two shown
        // are gift 8 (500, "跑车x1") and gift 3 (30, "香吻x2"). Gift 1 is left out despite the largest
        // count, so the ranking goes by price, not by count.
        Do("set Core.Gift1 Int(GoldPrice) 1");
        Do("set Core.Gift3 Int(GoldPrice) 30");
        Do("set Core.Gift8 Int(GoldPrice) 500");
        // Each gift's property object is filed in the CharmGift config under its gift number,
        // which is where the view looks up the price.
        foreach (int i in new[] { 1, 3, 8 }) Do("set Core.ConfigDataManager.ConfigDataUseIntKey(CharmGift.IntCfg) StrContainer(" + i + ") Core.Gift" + i);
        Do("set Core.Bob String(NickName) Bob");
        Do("set Core.Bob Int(FightWinTimes) 4");
        Do("set Core.Bob Int(CharmGift1) 12");
        Do("set Core.Bob Int(CharmGift3) 2");
        Do("set Core.Bob Int(CharmGift8) 1");
        // VipTime is a Unix time in seconds. The view prints it as year/month/day, and the
        // assertion below checks that string.
        Do("set Core.Bob Double(VipTime) 4102444800");
        // The arguments are error 0 (success), the queried user id, and the object whose
        // properties the view reads.
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 2002 Core.Bob");
        string show = Show();
        Assert.Contains("PlayerNameUI: Bob", show);
        Assert.Contains("WinCountUI: 胜:4", show);
        Assert.Contains("m_labVipDate: 2100/01/01", show);
        Assert.Contains("EggUI: 跑车x1", show);     // the dearest gift first
        Assert.Contains("FlowerUI: 香吻x2", show);
    }

    [Fact]
    public void PlayerInfo_SelfIsReadFromMyOwnPropertyWithoutAQuery()
    {
        Lobby(4002);
        Lang("LevelLabelText", "等级:{0}");
        Lang("LoseCountLabelText", "负:{0}");
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property Int(Level) 7");
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property Int(FightWinTimes) 3");
        // The loss count is derived rather than stored: total minus wins, 5 − 3 = 2, shown as
        // "负:2".
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property Int(TotalFightTimes) 5");
        Do("click PFBLobby OnClickHeadIcon");
        string show = Show();
        Assert.Contains("LevelUI: 等级:7", show);
        Assert.Contains("FailCountUI: 负:2", show);
        // The player's own info comes straight from PlayerBaseInfoCtrler, so no queryPlayerInfo
        // call is recorded.
        Assert.Empty(CallsOf("Core.PlayerManager", "queryPlayerInfo"));
    }

    [Fact]
    public void PlayerInfo_ASecondPlayersAnswerIsNotDroppedByTheFirst()
    {
        Lobby(4003);
        Friend(0, 2012, "Bob", FriendState.fsNormal);
        Friend(1, 2013, "Cat", FriendState.fsNormal);
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend/m_Content/friendID:2012 OnHeadIconClick");
        Do("click PFBFriend/m_Content/friendID:2013 OnHeadIconClick");
        Do("set Core.Bob String(NickName) Bob");
        Do("set Core.Cat String(NickName) Cat");
        // Both queries are pending when the answers arrive, 2012 first. The 2013 answer must still
        // be applied, so the panel ends on Cat.
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 2012 Core.Bob");
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 2013 Core.Cat");
        Assert.Contains("PlayerNameUI: Cat", Show());
    }

    [Fact]
    public void PlayerInfo_AFailedQueryLeavesTheShownPlayer()
    {
        Lobby(4004);
        Friend(0, 2022, "Bob", FriendState.fsNormal);
        Friend(1, 2023, "Cat", FriendState.fsNormal);
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend/m_Content/friendID:2022 OnHeadIconClick");
        Do("set Core.Bob String(NickName) Bob");
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 2022 Core.Bob");
        Do("click PFBFriend/m_Content/friendID:2023 OnHeadIconClick");
        Do("set Core.Cat String(NickName) Cat");
        // A nonzero error code leaves the panel on Bob, even though Cat's property object comes
        // with the answer.
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager " + JalvoLiaCore.ErrorCode_Undefined + " 2023 Core.Cat");
        Assert.Contains("PlayerNameUI: Bob", Show());
        Assert.DoesNotContain("PlayerNameUI: Cat", Show());
    }

    // ---- 41. charm history ----

    [Fact]
    public void Job41_CharmHistory_QueriedForTheShownPlayerAndListed()
    {
        Lobby(4101);
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property String(NickName) Alice");
        // A charm value of 88 is set on the player's own property. The history view shows it as
        // "_CharmValueUI: 88" without any query for it.
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property Int(TotalCharmValue) 88");
        Do("click PFBLobby OnClickHeadIcon");
        Do("click PFBPlayerInfoViewEX OnClickCharmHistoryView");
        // The history view was opened from the player's own info panel, so the query carries the
        // login id 4101.
        Assert.Contains(CallsOf("Core.CharmManager", "queryGiftHistory"), a => (int)a[0] == 4101);

        // One history row is built: gift type 3, count 5, sender Bob, Time 0. The view renders the
        // count with a "×" prefix and Time 0, the Unix epoch, as a year-month-day string.
        Do("add Core.CharmManager.GiftHistory");
        Do("set Core.CharmManager.GiftHistory.StrContainer(0) Int(Type) 3");
        Do("set Core.CharmManager.GiftHistory.StrContainer(0) Int(Count) 5");
        Do("set Core.CharmManager.GiftHistory.StrContainer(0) String(NickName) Bob");
        Do("set Core.CharmManager.GiftHistory.StrContainer(0) Double(Time) 0");
        // The raised answer names the same user id the query was sent for.
        Do("raise Core.CharmManager onQueryGiftHistory Core.CharmManager 4101");
        string show = Show();
        Assert.Contains("_CharmValueUI: 88", show);
        Assert.Contains("NickNameUI: Bob", show);
        Assert.Contains("CountUI: ×5", show);
        Assert.Contains("TimeUI: 1970-01-01", show);
    }

    // ---- 42. change nickname ----

    [Fact]
    public void Job42_ChangeNickname_SentThenLobbyRefreshedAndViewClosed()
    {
        Lobby(4201);
        Do("click PFBLobby OnClickModifyName");
        Do("type PFBModifyNameView m_edtName Carol");
        Do("click PFBModifyNameView OnClickOk");
        // The typed text reaches the core unchanged as modifyNickName's first argument.
        Assert.Contains(CallsOf("Core.PlayerManager", "modifyNickName"), a => (string)a[0] == "Carol");

        // The new name is written into the core's own value before the success event, because the
        // lobby label is refreshed from that value.
        Do("set Core.PlayerBaseInfoCtrler.Base.NickName Value Carol");
        Do("raise Core.PlayerManager onModifyNickName Core.PlayerManager 0");
        string show = Show();
        Assert.Contains("m_labNickName: Carol", show);
        // A successful answer both refreshes the lobby and removes the rename view.
        Assert.DoesNotContain("[PFBModifyNameView]", show);
    }

    [Fact]
    public void ChangeNickname_BlockedCharacterIsRefusedBeforeTheCore()
    {
        Lobby(4202);
        Lang("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR", "昵称含有屏蔽字");
        Do("add Core.ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg)");
        // A single blocking entry, "坏", is enough to refuse "坏人". The name only has to contain a
        // blocked entry, not equal it.
        Do("set Core.ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg).StrContainer(0) String(Name) 坏");
        Do("click PFBLobby OnClickModifyName");
        Do("type PFBModifyNameView m_edtName 坏人");
        Do("click PFBModifyNameView OnClickOk");
        // The refusal happens in the view, so modifyNickName is never called.
        Assert.Empty(CallsOf("Core.PlayerManager", "modifyNickName"));
        Assert.Contains("昵称含有屏蔽字", Show());
    }

    [Fact]
    public void ChangeNickname_ServerErrorIsHintedAndTheViewStays()
    {
        Lobby(4203);
        Lang("ErrorCode_Undefined", "改名失败");
        Do("click PFBLobby OnClickModifyName");
        Do("type PFBModifyNameView m_edtName Carol");
        Do("click PFBModifyNameView OnClickOk");
        // On failure the hint comes from the language entry named after the error code, and the
        // rename view stays open so the name can be retyped.
        Do("raise Core.PlayerManager onModifyNickName Core.PlayerManager " + JalvoLiaCore.ErrorCode_Undefined);
        string show = Show();
        Assert.Contains("改名失败", show);
        Assert.Contains("[PFBModifyNameView]", show);
    }

    // ---- 43. custom head icon ----

    static string Photo(string bytes)
    {
        // Every call overwrites the same file under persistentDataPath and returns its path. That
        // path is what OnTakePhoto receives.
        string path = Path.Combine(Application.persistentDataPath, "photo.png");
        File.WriteAllText(path, bytes);
        return path;
    }

    [Fact]
    public void Job43_CustomHeadIcon_PhotoSavedUnderItsMd5AndSent()
    {
        Lobby(4301);
        Do("click PFBLobby OnClickSetHeadIcon");
        Do("click PFBCustomHeadIconView OnClickOpenWindows");   // no camera: nothing to save yet
        // Until a photo arrives, the OK button stays non-interactable.
        Assert.False(View<UIBaseView>("PFBCustomHeadIconView").transform.Find("_okBut").GetComponent<UnityEngine.UI.Button>().interactable);

        // RequireReceiver makes this call fail loudly if the view has no OnTakePhoto method.
        Commands.Find("PFBCustomHeadIconView").SendMessage("OnTakePhoto", Photo("photo"), SendMessageOptions.RequireReceiver);   // the camera's answer
        Do("click PFBCustomHeadIconView OnClickOk");
        object[] call = Assert.Single(CallsOf("Core.PlayerManager", "setCustomHeadIcon"));
        string name = (string)call[0];
        // Thirty-two characters is the length of a hex MD5 digest. The same name, plus ".jpg",
        // must exist as a file under persistentDataPath.
        Assert.Equal(32, name.Length);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, name + ".jpg")));
        Assert.DoesNotContain("[PFBCustomHeadIconView]", Show());

        // The core's head icon value is set to the sent name before the success event. The lobby
        // then loads <name>.jpg from disk.
        Do("set Core.PlayerBaseInfoCtrler.Base.HeadIcon Value " + name);
        Do("raise Core.PlayerManager onSetCustomHeadIcon Core.PlayerManager 0");
        Texture2D shown = Commands.Find("PFBLobby/m_HeadIcon").GetComponentsInChildren<UnityEngine.UI.RawImage>().Select(r => r.texture).OfType<Texture2D>().FirstOrDefault();
        // Re-encoding the shown texture at quality 100 must give back exactly the bytes of the
        // saved file.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Application.persistentDataPath, name + ".jpg")), shown.EncodeToJPG(100));   // the lobby shows the saved icon
    }

    [Fact]
    public void CustomHeadIcon_GoldGateRefusesWithoutGoldOrMaterial()
    {
        Lobby(4302);
        Lang("ErrorCode_GoldNotEnough", "钻石不足");
        Do("set Core.ConfigDataManager.ConfigData(CustomHeadIcon.StrCfg) String(MaterialDefineName) Material_HeadCard");
        Do("set Core.ConfigDataManager.ConfigData(CustomHeadIcon.StrCfg) Int(GoldPrice) 100");
        // A null entity for the material means the bag holds no head card, so only gold can pay.
        NativeCore.Set("Core.MaterialBagCtrler.Base.Base.Base.Container", "EntityByDefine(Material_HeadCard)", IntPtr.Zero);   // no head card
        // With 99 gold against a price of 100, the request is refused with the gold-not-enough
        // hint.
        Do("set Core.PlayerBaseInfoCtrler.Base Currency(" + (int)CurrencyType.ctGold + ") 99");
        Do("click PFBLobby OnClickSetHeadIcon");
        Commands.Find("PFBCustomHeadIconView").SendMessage("OnTakePhoto", Photo("photo"), SendMessageOptions.RequireReceiver);
        Do("click PFBCustomHeadIconView OnClickOk");
        Assert.Empty(CallsOf("Core.PlayerManager", "setCustomHeadIcon"));
        Assert.Contains("钻石不足", Show());

        // With 100 gold, exactly the price, the gate opens: gold equal to the price is enough.
        // Only one call is recorded, because the earlier attempt never reached the core.
        Do("set Core.PlayerBaseInfoCtrler.Base Currency(" + (int)CurrencyType.ctGold + ") 100");
        Do("click PFBLobby OnClickSetHeadIcon");
        Commands.Find("PFBCustomHeadIconView").SendMessage("OnTakePhoto", Photo("photo"), SendMessageOptions.RequireReceiver);
        Do("click PFBCustomHeadIconView OnClickOk");
        Assert.Single(CallsOf("Core.PlayerManager", "setCustomHeadIcon"));
    }

    [Fact]
    public void CustomHeadIcon_OwnedMaterialPassesTheGateWithoutGold()
    {
        Lobby(4303);
        Do("set Core.ConfigDataManager.ConfigData(CustomHeadIcon.StrCfg) String(MaterialDefineName) Material_HeadCard");
        Do("set Core.ConfigDataManager.ConfigData(CustomHeadIcon.StrCfg) Int(GoldPrice) 100");
        // Once the bag holds the named material entity, the gate opens without any gold being set.
        Do("set Core.MaterialBagCtrler.Base.Base.Base.Container.EntityByDefine(Material_HeadCard) Name Material_HeadCard");
        Do("click PFBLobby OnClickSetHeadIcon");
        Commands.Find("PFBCustomHeadIconView").SendMessage("OnTakePhoto", Photo("photo"), SendMessageOptions.RequireReceiver);
        Do("click PFBCustomHeadIconView OnClickOk");
        Assert.Single(CallsOf("Core.PlayerManager", "setCustomHeadIcon"));
    }

    [Fact]
    public void CustomHeadIcon_AnotherPlayersIconIsQueriedAndCachedOnDisk()
    {
        Lobby(4304);
        // The icon name is shaped like a hex MD5 digest, the same form that setCustomHeadIcon
        // sends.
        string name = "0123456789abcdef0123456789abcdef";
        Friend(0, 2042, "Bob", FriendState.fsNormal);
        Do("set Core.FriendManager.Friend(0).PlayerBrief HeadIcon " + name);
        Do("click PFBLobby OnClickFriend");
        // Opening the friend list queries each friend's custom icon by its name.
        Assert.Contains(CallsOf("Core.PlayerManager", "queryCustomHeadIcon"), a => (string)a[0] == name);

        // The answer buffer holds two bytes. They are written to <name>.jpg byte for byte, with no
        // decoding.
        Do("set Core.Jpg Size 2");
        Do("set Core.Jpg Byte(0) 255");
        Do("set Core.Jpg Byte(1) 216");
        Do("raise Core.PlayerManager onQueryCustomHeadIcon Core.PlayerManager 0 " + name + " Core.Jpg");
        Assert.Equal(new byte[] { 255, 216 }, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, name + ".jpg")));
    }

    // ---- 44. friend requests ----

    [Fact]
    public void Job44_FriendRequests_DialogAcceptsAll()
    {
        // Both requests exist before login, so the lobby asks about them in one dialog naming the
        // first player and the count.
        Friend(0, 2101, "Bob", FriendState.fsExpectAdd);
        Friend(1, 2102, "Cat", FriendState.fsExpectAdd);
        Lobby(4401);
        string show = Show();
        Assert.Contains("玩家[Bob]... [2]个玩家请求加您为好友,是否接受?", show);
        Assert.Contains("全同意", show);
        // Button 0 accepts every pending request, in the order of the friend entries.
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick0");
        Assert.Equal(new[] { 2101, 2102 }, CallsOf("Core.FriendManager", "accept").Select(a => (int)a[0]));

        // Bob's state is turned to normal before onAccept, because the friend list lists him only
        // in that state.
        Do("set Core.FriendManager.Friend(0) State " + (int)FriendState.fsNormal);
        Do("raise Core.FriendManager onAccept Core.FriendManager 0 Core.FriendManager.Friend(0)");
        Do("click PFBLobby OnClickFriend");
        Assert.Contains("friendID:2101/NameTextUI: Bob", Show());
    }

    [Fact]
    public void FriendRequests_OneByOne_AcceptFirstThenQuietlyRejectTheNext()
    {
        Friend(0, 2111, "Bob", FriendState.fsExpectAdd);
        Friend(1, 2112, "Cat", FriendState.fsExpectAdd);
        Lobby(4402);
        // Answering one by one accepts Bob alone, and the dialog moves on to the next pending
        // request.
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick2");   // 同意 Bob
        Assert.Contains("玩家[Cat]请求加您为好友,是否接受?", Show());
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick1");   // 拒绝 Cat
        Assert.Equal(new[] { 2111 }, CallsOf("Core.FriendManager", "accept").Select(a => (int)a[0]));
        // Cat's rejection is a single reject call with her id and true.
        Assert.Equal(new object[] { 2112, true }, Assert.Single(CallsOf("Core.FriendManager", "reject")));
    }

    [Fact]
    public void FriendRequests_ARequestWhileInTheLobbyAsksAtOnce()
    {
        Lobby(4403);
        Friend(0, 2121, "Dan", FriendState.fsExpectAdd);
        // A request raised while the lobby is already open brings up its dialog right away.
        Do("raise Core.FriendManager onNotifyAddedBy Core.FriendManager Core.FriendManager.Friend(0)");
        Assert.Contains("玩家[Dan]请求加您为好友,是否接受?", Show());
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick1");
        Assert.Equal(new object[] { 2121, true }, Assert.Single(CallsOf("Core.FriendManager", "reject")));
    }

    // ---- 45. find and add friend ----

    [Fact]
    public void Job45_FindFriend_ResultListedThenAdded()
    {
        Lobby(4501);
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend OnClickFindFriend");
        Do("click PFBFriend/m_FindFriendPanel set_CurrentFindText Eve");
        Do("click PFBFriend/m_FindFriendPanel OnClickFind");
        // The search uses fftAny and passes the typed text as is.
        Assert.Equal(new object[] { (int)FriendFindType.fftAny, "Eve" }, Assert.Single(CallsOf("Core.FriendManager", "find")));

        Do("add Core.FriendManager.FindResult");
        Do("set Core.FriendManager.FindResult.Item(0) UserId 2201");
        Do("set Core.FriendManager.FindResult.Item(0) NickName Eve");
        Do("raise Core.FriendManager onFind Core.FriendManager 0");
        Assert.Contains("m_FindFriendPanel/m_Content/findID:2201/NameUI: Eve", Show());
        // The result item is named findID:<user id>, and its add button sends that id.
        Do("click PFBFriend/m_FindFriendPanel/m_Content/findID:2201 OnClickAdd");
        Assert.Contains(CallsOf("Core.FriendManager", "add"), a => (int)a[0] == 2201);
    }

    [Fact]
    public void FindFriend_NoResultIsHintedAndBlankTextIsNotSent()
    {
        Lobby(4502);
        Lang("NoneFindFriends", "没有找到玩家");
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend OnClickFindFriend");
        View<UIFindFriendPanel>("PFBFriend/m_FindFriendPanel").CurrentFindText = "   ";   // what the input field hands on
        Do("click PFBFriend/m_FindFriendPanel OnClickFind");
        // Text made only of spaces counts as blank, so find is not called.
        Assert.Empty(CallsOf("Core.FriendManager", "find"));
        Do("click PFBFriend/m_FindFriendPanel set_CurrentFindText Nobody");
        Do("click PFBFriend/m_FindFriendPanel OnClickFind");
        // An answer with error 0 but an empty result list gives the no-players hint.
        Do("raise Core.FriendManager onFind Core.FriendManager 0");
        Assert.Contains("没有找到玩家", Show());
    }

    // ---- 46. friend list, private chat ----

    [Fact]
    public void Job46_FriendList_OnlineFirstThenPrivateChatSentAndReceived()
    {
        Lobby(4601);
        Friend(0, 2301, "Bob", FriendState.fsNormal);
        Friend(1, 2302, "Cat", FriendState.fsNormal, online: true);
        Do("click PFBLobby OnClickFriend");
        Transform content = Commands.Find("PFBFriend/m_Content").transform;
        // Cat, online, comes before Bob, offline, although she was added second. Only active
        // children named friendID are counted, which leaves out any inactive template items.
        Assert.Equal(new[] { "friendID:2302", "friendID:2301" }, Enumerable.Range(0, content.childCount).Select(i => content.GetChild(i)).Where(t => t.gameObject.activeSelf && t.name.StartsWith("friendID")).Select(t => t.name));

        Do("click PFBFriend/m_Content/friendID:2302 OnItemClick");
        // Clicking a friend opens a private channel keyed by his id and name.
        Assert.Contains(CallsOf("Core.ChatManager", "addPrivateChannel"), a => (int)a[0] == 2302 && (string)a[1] == "Cat");
        Do("frames 150");
        Do("type PFBChatView/_textChatPanelUI _chatInputUI 你好");
        Do("click PFBChatView/_textChatPanelUI SendChatText");
        // The chat view sends through the private channel of that friend's id.
        Assert.Contains(CallsOf("Core.ChatManager.PrivateChannel(2302)", "send"), a => (string)a[0] == "你好");

        Do("set Core.Msg Text 在吗");
        Do("set Core.Msg SenderUserId 2302");
        Do("set Core.Msg SenderNickName Cat");
        Do("raise Core.ChatManager.PrivateChannel(2302) onReceived Core.ChatManager.PrivateChannel(2302) Core.Msg");
        // A received line shows as the bracketed sender followed by ":" and the text.
        Assert.Contains("]:在吗", Show());

        // 我发出的最后一条消息：聊天记录仍显示对方
        Do("set Core.FriendManager FriendByUserId(2302) @Core.FriendManager.Friend(1)");
        Do("set Core.MyMsg Text 好的");
        Do("set Core.MyMsg SenderNickName Alice");
        // 4601 is the id this test logged in with, which makes this the player's own message.
        Do("set Core.MyMsg SenderUserId 4601");
        Do("raise Core.ChatManager.PrivateChannel(2302) onReceived Core.ChatManager.PrivateChannel(2302) Core.MyMsg");
        Do("click PFBChatView Close");
        Do("click PFBFriend OnClickChatRecords");
        // The record row is still named after Cat, not after the sender of the last message.
        Assert.Contains("m_ChatRecordsPanel/m_Content/m_ItemTemplate(Clone)/NameTextUI: Cat", Show());
    }

    [Fact]
    public void PrivateChat_AMessageFromAClosedChatIsCountedUnreadInTheLobbyAndRecords()
    {
        Lobby(4603);
        Friend(0, 2321, "Bob", FriendState.fsNormal);
        Do("set Core.Msg Text 在吗");
        Do("set Core.Msg SenderUserId 2321");
        Do("set Core.Msg SenderNickName Bob");
        // The channel is announced through onAddChannel before any message, so the lobby knows it
        // is a private channel.
        Do("add Core.ChatManager.Channel(0)");
        Do("set Core.ChatManager.Channel(0) Type " + (int)ChatChannelType.cctPrivate);
        Do("raise Core.ChatManager onAddChannel Core.ChatManager Core.ChatManager.Channel(0)");
        Do("raise Core.ChatManager.Channel(0) onReceived Core.ChatManager.Channel(0) Core.Msg");
        // The chat view was never opened, so the message raises the lobby's unread counter to 1.
        Assert.Contains("m_newChatMsgTextUI: 1", Show());
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend OnClickChatRecords");
        // The same message appears as the last text in the chat records.
        Assert.Contains("m_ChatRecordsPanel/m_Content/m_ItemTemplate(Clone)/ChatMsgUI: 在吗", Show());
    }

    [Fact]
    public void Friend_TrackAndRemoveFromTheListReachTheCoreAndErrorsAreHinted()
    {
        Lobby(4604);
        Lang("ErrorCode_Undefined", "操作失败");
        Friend(0, 2331, "Bob", FriendState.fsNormal, online: true);
        Do("click PFBLobby OnClickFriend");
        Do("click PFBFriend OnClickTrack 2331");
        Do("click PFBFriend OnClickRemove 2331");
        // Track and remove each send the friend's id to the core.
        Assert.Contains(CallsOf("Core.FriendManager", "track"), a => (int)a[0] == 2331);
        Assert.Contains(CallsOf("Core.FriendManager", "remove"), a => (int)a[0] == 2331);
        // A failed onTrack shows the language text for the error code's name.
        Do("raise Core.FriendManager onTrack Core.FriendManager " + JalvoLiaCore.ErrorCode_Undefined + " Core.FriendManager.Friend(0)");
        Assert.Contains("操作失败", Show());
    }

    // ---- 47. world / lobby chat ----

    [Fact]
    public void Job47_WorldChat_PanelSendsOnEachChannelAndListsWhatArrives()
    {
        Lobby(4701);
        // The world panel sends on the cctLobby2 channel and the lobby tab on cctLobby1.
        string world = "Core.ChatManager.ChannelByType(" + (int)ChatChannelType.cctLobby2 + ")";
        string lobby = "Core.ChatManager.ChannelByType(" + (int)ChatChannelType.cctLobby1 + ")";
        GameObject button = View<UILobbyView>("PFBLobby").m_WorldChatBut;
        Do("click PFBLobby OpenWorldChatView");
        // Opening the panel hides the world-chat button, and closing it below shows the button
        // again.
        Assert.False(button.activeSelf);
        // The decorate style is set before sending, and it is read back from the world channel's
        // SendOption afterwards.
        WorldChatCtrler.CurrentChatDecorateType = ChatDecorateType.cmtStyle2;
        Do("type PFBLobby/WorldChatPanel _chatInputUI 大家好");
        Do("click PFBLobby/WorldChatPanel SendChatText");
        // OnClickLobby switches the panel's channel, so the second text goes only to cctLobby1.
        Do("click PFBLobby/WorldChatPanel OnClickLobby");
        Do("type PFBLobby/WorldChatPanel _chatInputUI 大厅好");
        Do("click PFBLobby/WorldChatPanel SendChatText");
        Assert.Equal(new[] { "大家好" }, CallsOf(world, "send").Select(a => (string)a[0]));
        Assert.Equal(new[] { "大厅好" }, CallsOf(lobby, "send").Select(a => (string)a[0]));
        Assert.Equal((int)ChatDecorateType.cmtStyle2, Convert.ToInt32(NativeCore.Get(NativeCore.Find(world + ".SendOption"), "ChatDecorateId")));

        Do("set Core.Msg Text 你好");
        Do("set Core.Msg SenderNickName Bob");
        // The channel's type decides the "[世界]" prefix of the listed line.
        Do("set " + world + " Type " + (int)ChatChannelType.cctLobby2);
        Do("raise " + world + " onReceived " + world + " Core.Msg");
        Assert.Contains("WorldChatPanel/m_Content/m_ItemTemplate(Clone)/_msgTextUI: [世界][Bob]:你好", Show());
        Do("click PFBLobby/WorldChatPanel OnClickClose");
        Assert.True(button.activeSelf);
        // After closing, the panel's lines no longer appear in the shown text.
        Assert.DoesNotContain("[世界][Bob]:你好", Show());
    }

    [Fact]
    public void WorldChat_LobbyChannelChosenAndBlockedTextRefused()
    {
        Lobby(4702);
        Lang("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR", "含有屏蔽字");
        string lobby = "Core.ChatManager.ChannelByType(" + (int)ChatChannelType.cctLobby1 + ")";
        Do("add Core.ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg)");
        Do("set Core.ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg).StrContainer(0) String(Name) 坏");
        // Send(false, …) goes to the lobby channel and returns true when it sends. It returns
        // false when the text contains a blocking entry, and then shows the hint and calls
        // nothing.
        Assert.True(WorldChatCtrler.Send(false, "好人"));
        Assert.False(WorldChatCtrler.Send(false, "坏人"));
        Assert.Equal(new[] { "好人" }, CallsOf(lobby, "send").Select(a => (string)a[0]));
        // The world channel gets no send from either call.
        Assert.Empty(CallsOf("Core.ChatManager.ChannelByType(" + (int)ChatChannelType.cctLobby2 + ")", "send"));
        Assert.Contains("含有屏蔽字", Show());
    }
}
