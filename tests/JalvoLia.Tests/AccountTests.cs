// Jobs 1-9 (start, upgrade, server, register, login, network loss, after login, create role, choose mode): one test a
// job from the player's start, then the rules and error paths they rest on.
using System.Linq;
using System.Text.RegularExpressions;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test drives the game by passing command strings to Do ("set", "raise", "click", "type",
/// "add", "frames"). It then checks three things: the text that Show returns, the calls recorded by
/// NativeCore, and PlayerPrefs. The helpers at the end build the command strings and read the
/// recorded calls.
/// </summary>
public class AccountTests : Play
{
    // ---- 1. start: the failure branches (the main path is StartTests) ----

    [Fact]
    public void Start_RedirectFail_ShowsTheOfflineDialogAndRetriesOnOk()
    {
        // Language fills the hint text for this key, so the assertion below can match the dialog's
        // m_TextUI line exactly.
        Language("OFFLINE_HINT", "网络不通");
        // The result is set before the event is raised, so the failure handler sees the offline
        // case and not the upgrade case tested next.
        Do("set Core.Redirect RedirectResult 2");   // rrFail
        Do("raise Core.Redirect onRedirectFail Core.Redirect 0");
        Assert.Contains("m_TextUI: 网络不通", Show());
        // OnClick0 is the dialog's OK button; it should redirect exactly once and should not quit.
        Do("click " + Dialog + " OnClick0");
        Assert.Equal(1, Count("Core.Redirect", "redirect"));
        Assert.False(Engine.QuitRequested);
    }

    [Fact]
    public void Start_RedirectNeedUpgrade_ShowsTheForceUpdateDialogThatNeitherRetriesNorQuits()
    {
        Language("FORCE_UPDATE", "请更新到最新版本");
        Do("set Core.Redirect RedirectResult 3");   // rrNeedUpgrade
        Do("raise Core.Redirect onRedirectFail Core.Redirect 0");
        Assert.Contains("m_TextUI: 请更新到最新版本", Show());
        // OnClick1 on the force-update dialog is expected to leave the redirect count at 0 and
        // QuitRequested false.
        Do("click " + Dialog + " OnClick1");
        Assert.Equal(0, Count("Core.Redirect", "redirect"));
        Assert.False(Engine.QuitRequested);
    }

    [Fact]
    public void Start_NoticeDownloadFails_RetryDownloadsItAgainAndGoesOnToTheVersionCheck()
    {
        // Keeps the configured notice address so it can be restored before the retry, which lets
        // the second download succeed.
        string notice = NativeCore.Get(NativeCore.Find("Core.Config"), "String(NoticeUrl)").ToString();
        Do("set Core.Config String(NoticeUrl) file:///no-such-dir/notice.json");
        GameBillboard.Init();   // the start's notice step, the address unreachable
        Do("frames 2");
        Assert.Contains("m_TitleUI: 下载公告信息失败", Show());
        Do("set Core.Config String(NoticeUrl) " + notice);
        Do("click " + Dialog + " OnClick0");
        Do("frames 2");
        Assert.Equal(2, Count("Core.AppUpgrader", "checkVersion"));   // once at the start, once after the retry
    }

    [Fact]
    public void Start_VersionCheckFails_CancelQuits()
    {
        // A failed version check shows a dialog; its OnClick1 (cancel) is expected to set
        // QuitRequested.
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader false");
        Assert.Contains("m_TitleUI: 检查版本信息失败", Show());
        Do("click " + Dialog + " OnClick1");
        Assert.True(Engine.QuitRequested);
    }

    // ---- 2. upgrade ----

    [Fact]
    public void Upgrade_DownloadsTheNewVersionShowingProgress()
    {
        // needUpgrade and RemoteVersion must be set before the successful check is raised, because
        // the handler reads them to start the upgrade and label the view.
        Do("set Core.AppUpgrader needUpgrade true");
        Do("set Core.AppUpgrader RemoteVersion 1.2.0");
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        Assert.True(Called("Core.AppUpgrader", "upgrade"));
        // The progress fraction 0.42 is expected to appear as "42%", that is, the fraction times
        // 100.
        Do("raise Core.AppUpgrader onDownloadProgressChanged Core.AppUpgrader 0.42");
        string shown = Show();
        Assert.Contains("[PFBUpgradeView]", shown);
        Assert.Contains("m_labVer: 1.2.0", shown);
        Assert.Contains("m_labProcess: 42%", shown);
    }

    [Fact]
    public void Upgrade_Fails_ShowsTheHintAndARetryThatChecksTheVersionAgain()
    {
        Do("set Core.AppUpgrader needUpgrade true");
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        // The retry button stays hidden until an upgrade fails.
        GameObject retry = View<UIUpgradeView>("PFBUpgradeView").m_btnRetry.gameObject;
        Assert.False(retry.activeSelf);
        string logged = Logged(() =>
        {
            for (int attempt = 2; attempt <= 3; attempt++)   // two failures, a retry after each, then a success
            {
                Do("raise Core.AppUpgrader onUpgrade Core.AppUpgrader false");
                Assert.Contains("m_TextUI: 升级失败，请保证网络连通、内存充足再试一次！", Show());
                Assert.True(retry.activeSelf);
                Do("click PFBUpgradeView OnClickRetry");
                // The start has already called checkVersion once, so the first retry brings the
                // count to 2 and the second to 3. In the same way, upgrade was called once by the
                // check above, so it reaches 2 and then 3.
                Assert.Equal(attempt, Count("Core.AppUpgrader", "checkVersion"));
                Assert.False(retry.activeSelf);
                Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
                Assert.Equal(attempt, Count("Core.AppUpgrader", "upgrade"));
            }
            Do("raise Core.AppUpgrader onUpgrade Core.AppUpgrader true");
        });
        Assert.Equal(2, Regex.Matches(logged, "Hint: 升级失败").Count);   // one hint a failure
        Assert.Single(Regex.Matches(logged, "OpenURL "));   // the package installed once
    }

    // ---- 3. choose server ----

    [Fact]
    public void Server_TheChosenServerIsTheOneLoggedInto()
    {
        // Category 0 gets two zones. RecommendServerZone 1 picks the second one, 二区, as the server
        // shown before the player chooses.
        Zones(0, "一区", "二区");
        Do("set Core.Redirect RecommendServerZone 1");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Assert.Contains("m_labServerName: 二区", Show());
        Do("click PFBLogin/ServerList Open");
        Do("click PFBLogin/ServerList/m_Content/m_ItemTemplate(Clone) OnClick");   // the first zone
        Do("click PFBLogin/ServerList Close");
        Assert.Contains("m_labServerName: 一区", Show());
        Do("click PFBLogin OnClickLogin");
        // The fourth login argument (index 3) is expected to be the chosen zone's name.
        Assert.Equal("一区", Args("Core.Account", "login")[3]);
    }

    [Fact]
    public void Server_TheListShowsTheRecommendedCategorysZonesColouredByState()
    {
        // Two categories are filled. RecommendServerCategory 1 should make the list show only
        // category 1's three zones, never 旧区.
        Zones(0, "旧区");
        Zones(1, "维护", "畅通", "繁忙");
        Do("set Core.Redirect RecommendServerCategory 1");
        // Zone i gets State i, so the three zones have states 0, 1 and 2. The colour assertion
        // below maps 0 to red, 1 to green and 2 to orange (1, 0.5, 0).
        for (int i = 0; i < 3; i++) Do("set " + ZoneList(1) + ".StrContainer(" + i + ") Int(State) " + i);
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("click PFBLogin/ServerList Open");
        UIServerItem[] items = Commands.Find("PFBLogin/ServerList/m_Content").GetComponentsInChildren<UIServerItem>();
        Assert.Equal(new[] { "维护", "畅通", "繁忙" }, items.Select(x => x.NameUI.text));
        Assert.Equal(new[] { Color.red, Color.green, new Color(1, 0.5f, 0f) }, items.Select(x => x.StateUI.color));
    }

    // ---- 4. register ----

    [Fact]
    public void Register_SendsTheTypedAccountToTheChosenServer_AFailureShowsItsHint()
    {
        Zones(0, "一区");
        Language("HINT_REGIST_FAIL", "注册失败");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("click PFBLogin OnClickRegistBtn");
        Do("type PFBLogin m_edtRegistAccount bob");
        Do("type PFBLogin m_edtRegistPassword pw2");
        Do("type PFBLogin m_edtRegistConfirmPassword pw2");
        Do("click PFBLogin OnClickRegistAccountBtn");
        // The typed account and password come first and the zone name fourth; the other values are
        // fixed by this expectation.
        Assert.Equal(new object[] { "bob", "pw2", "", "一区", false }, Args("Core.Account", "regist"));
        Do("raise Core.Account onAccountRegistFail Core.Account 1");
        Assert.Contains("m_TextUI: 注册失败", Show());
        // After a failed registration, the register panel stays open so the player can try again.
        Assert.True(Inside("PFBLogin", "m_RegistUI").activeSelf);
        // a confirmation that differs sends nothing
        Do("type PFBLogin m_edtRegistConfirmPassword pw3");
        Do("click PFBLogin OnClickRegistAccountBtn");
        // Only the first click, with matching passwords, recorded a regist call.
        Assert.Single(NativeCore.Calls("Core.Account"), c => c.Name == "regist");
    }

    // ---- 5. log in ----

    [Fact]
    public void Login_SendsTheTypedAccount_SuccessClosesTheViewAndKeepsTheAccount()
    {
        Zones(0, "一区");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("type PFBLogin m_edtLoginAccount alice");
        Do("type PFBLogin m_edtLoginPassword secret");
        Do("click PFBLogin OnClickLogin");
        Assert.Equal(new object[] { "alice", "secret", "", "一区" }, Args("Core.Account", "login"));
        // Account and Password are set on Core.Account before success is raised. The assertions
        // then expect these values to be saved in PlayerPrefs under the keys Account and Password.
        Do("set Core.Account Account alice");
        Do("set Core.Account Password secret");
        Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
        Assert.DoesNotContain("[PFBLogin]", Show());
        Assert.Equal("alice", PlayerPrefs.GetString("Account"));
        Assert.Equal("secret", PlayerPrefs.GetString("Password"));
    }

    [Fact]
    public void Login_Fails_ShowsTheLoginFailHintAndKeepsTheLoginPanel()
    {
        Language("LoginFail", "账号或密码错误");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("click PFBLogin OnClickLogin");
        Do("raise Core.Account onAccountLoginFail Core.Account 0");
        string shown = Show();
        Assert.Contains("m_TextUI: 账号或密码错误", shown);
        Assert.Contains("[PFBLogin]", shown);
        Assert.True(Inside("PFBLogin", "m_LoginUI").activeSelf);
    }

    // ---- 6. network loss ----

    [Fact]
    public void NetworkLoss_ClearsTheSceneAndRedirectsBackToTheLoginWithTheKeptAccount()
    {
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("set Core.Account Account alice");
        Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
        // A disconnect is expected to clear the scene's entities and call redirect once.
        Do("raise Core.Account onNetworkDisconnect Core.Account 0");
        Assert.True(Called("Core.Scene.EntityContainer", "clear"));
        Assert.Equal(1, Count("Core.Redirect", "redirect"));
        // After the new redirect succeeds, the login view should come back with the account field
        // already holding alice.
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Assert.Contains("[PFBLogin]", Show());
        Assert.Equal("alice", View<UILoginView>("PFBLogin").transform.Find("m_edtLoginAccount").GetComponent<InputField>().text);
    }

    // ---- 7. after login ----

    [Fact]
    public void AfterLogin_ANewPlayerCreatesARole()
    {
        // No NickName is set, so the player counts as new: the create-role view opens and
        // returnFight is never called.
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Assert.Contains("[PFBCreateRole]", Show());
        Assert.False(Called("Core.FightSystem", "returnFight"));
    }

    [Fact]
    public void AfterLogin_APlayerWithANameReturnsToTheFight_AnErrorGoesToChooseMode()
    {
        // With a NickName present, the same event takes the returning-player path instead of
        // opening create-role.
        Do("set Core.MyEntity.RootProperty.StrContainer(Player).StrContainer(PlayerBaseInfo) String(NickName) 阿狼");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Assert.True(Called("Core.FightSystem", "returnFight"));
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 0 0");   // ErrorCode_Success: back in the fight
        Assert.DoesNotContain("[PFBChooseMode]", Show());
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 1 0");   // no fight to return to
        string shown = Show();
        Assert.Contains("[PFBChooseMode]", shown);
        Assert.DoesNotContain("[PFBCreateRole]", shown);
    }

    // ---- 8. create role ----

    [Fact]
    public void CreateRole_SendsTheRandomNameAndGoesOnToChooseMode()
    {
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Do("click PFBCreateRole OnClickCreate");
        object[] args = Args("Core.PlayerManager", "createRole");
        // A random name is one of four adjectives, then one of four roles, then a number from 100
        // to 899, for example 快乐的狼人123.
        Assert.Matches("^(快乐的|勇敢的|安静的|机智的)(狼人|村民|猎人|女巫)[1-8][0-9][0-9]$", (string)args[0]);
        // Apart from the name, createRole gets "Tiger" and ptNormal passed as an int.
        Assert.Equal(new object[] { "Tiger", (int)PlayerType.ptNormal }, args.Skip(1));
        Do("raise Core.PlayerManager onCreateRoleSuccess Core.PlayerManager " + args[0] + " Tiger");
        // After the role is created, the head icon is expected to be one of HeadIcon001 to
        // HeadIcon019.
        Assert.Matches("^HeadIcon0(0[1-9]|1[0-9])$", (string)Args("Core.PlayerManager", "setHeadIcon")[0]);
        string shown = Show();
        Assert.Contains("[PFBChooseMode]", shown);
        Assert.DoesNotContain("[PFBCreateRole]", shown);
    }

    [Fact]
    public void CreateRole_RefusesAnEmptyABlockedOrATooLongName_WithTheirHints()
    {
        Language("HINT_NICKNAME_CAN_NOT_BE_EMPTY", "昵称不能为空");
        Language("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR", "昵称含有屏蔽字");
        Language("HINT_NICKNAME_TOO_LONG", "昵称不能超过{0}个字");
        // This adds a blocked-word row holding 坏, so any name that contains it, such as 好人坏人, is
        // refused.
        Do("add ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg)");
        Do("set ConfigDataManager.ConfigDataUseIntKey(Blocking.IntCfg).StrContainer(0) String(Name) 坏");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Assert.Equal("昵称不能为空", CreateWithName(""));
        Assert.Equal("昵称含有屏蔽字", CreateWithName("好人坏人"));
        // An eleven-character name is refused, and the hint's {0} is expected to read 11; the
        // ten-character name below is accepted.
        Assert.Equal("昵称不能超过11个字", CreateWithName("一二三四五六七八九十甲"));
        // None of the three refused names reached createRole; each one stopped at its hint.
        Assert.False(Called("Core.PlayerManager", "createRole"));
        CreateWithName("一二三四五六七八九十");   // 10 characters: the longest name taken
        Assert.Equal("一二三四五六七八九十", Args("Core.PlayerManager", "createRole")[0]);
    }

    [Fact]
    public void CreateRole_Fails_ShowsTheHintAndStays()
    {
        Language("HINT_CREATE_ROLE_FAIL", "创建角色失败");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Do("click PFBCreateRole OnClickCreate");
        // The fail event carries a name and a head; the view should stay on create-role and not
        // move on to choose-mode.
        Do("raise Core.PlayerManager onCreateRoleFail Core.PlayerManager x Tiger");
        string shown = Show();
        Assert.Contains("m_TextUI: 创建角色失败", shown);
        Assert.Contains("[PFBCreateRole]", shown);
        Assert.DoesNotContain("[PFBChooseMode]", shown);
    }

    // ---- 9. choose game mode ----

    [Fact]
    public void ChooseMode_TheBirdModeOpensTheLobby()
    {
        OpenChooseMode();
        // Mode 0 (bird) has no level check here and opens the lobby directly.
        Do("click PFBChooseMode OnClickMode 0");
        Assert.Contains("[PFBLobby]", Show());
        Assert.Equal(GameModeCtrler.JalvoLiaMode.gmBird, GameModeCtrler.GetInstance().GetCurGameMode());
    }

    [Fact]
    public void ChooseMode_WolfAndRankNeedTheirLevels()
    {
        Language("ErrorCode_LevelNotEnough", "等级不足");
        OpenChooseMode();
        // Level 4 falls one short of rank's 5. Level 2 falls one short of wolf's 3, and only the
        // missing lobby is checked for that case. Level 3 is then enough for wolf.
        Do("set PlayerBaseInfoCtrler.Base.Base.Property Int(Level) 4");
        Do("click PFBChooseMode OnClickMode 2");   // rank needs 5
        Assert.Contains("m_TextUI: 等级不足", Show());
        Assert.DoesNotContain("[PFBLobby]", Show());
        Do("set PlayerBaseInfoCtrler.Base.Base.Property Int(Level) 2");
        Do("click PFBChooseMode OnClickMode 1");   // wolf needs 3
        Assert.DoesNotContain("[PFBLobby]", Show());
        Do("set PlayerBaseInfoCtrler.Base.Base.Property Int(Level) 3");
        Do("click PFBChooseMode OnClickMode 1");
        Assert.Contains("[PFBLobby]", Show());
        Assert.Equal(GameModeCtrler.JalvoLiaMode.gmWolf, GameModeCtrler.GetInstance().GetCurGameMode());
    }

    [Fact]
    public void ChooseMode_CoinIsNotOpen()
    {
        Language("HINT_NOT_OPEN", "暂未开放");
        OpenChooseMode();
        // Mode 3 (coin) shows the not-open hint whatever the level and never opens the lobby.
        Do("click PFBChooseMode OnClickMode 3");
        Assert.Contains("m_TextUI: 暂未开放", Show());
        Assert.DoesNotContain("[PFBLobby]", Show());
    }

    // ---- helpers ----

    const string Dialog = "PFBDialogView/m_CurrentRoot/m_Template(Clone)";

    /// <summary>
    /// Writes the text into column String(0) of the language row keyed by key; this column is what
    /// the hint views are expected to show.
    /// </summary>
    static void Language(string key, string text) => Do("set Core.LanguageConfig.IntContainer(" + key + ") String(0) " + text);

    /// <summary>
    /// The path of one category's zone list under the redirect server list; Zones and the
    /// state-setting loop both use it.
    /// </summary>
    static string ZoneList(int category) => "Core.Redirect.ServerList.StrContainer(" + category + ").IntContainer(ZoneList)";

    /// <summary>
    /// Each name first adds a row and then names it through StrContainer(i), counting from 0. Rows
    /// therefore line up with names only when the category starts out empty.
    /// </summary>
    static void Zones(int category, params string[] names)
    {
        for (int i = 0; i < names.Length; i++)
        {
            Do("add " + ZoneList(category));
            Do("set " + ZoneList(category) + ".StrContainer(" + i + ") String(Name) " + names[i]);
        }
    }

    /// <summary>
    /// Counts the recorded calls on that object whose name matches the member; if there are none,
    /// it returns 0.
    /// </summary>
    static int Count(string path, string member) => NativeCore.Calls(path).Count(c => c.Name == member);

    /// <summary>
    /// Returns the arguments of the last matching call. Enumerable.Last throws if the member was
    /// never called, which makes the test fail.
    /// </summary>
    static object[] Args(string path, string member) => NativeCore.Calls(path).Last(c => c.Name == member).Args;


    /// <summary>
    /// Passing true includes inactive children, so the search also finds hidden panels; First
    /// throws if no object has that name.
    /// </summary>
    static GameObject Inside(string view, string name) => Commands.Find(view).GetComponentsInChildren<Transform>(true).First(t => t.name == name).gameObject;

    /// <summary>
    /// Returns the hint view's text right after the click. When a name is accepted, that text is
    /// whatever the hint last held, which is why callers ignore the result in that case.
    /// </summary>
    static string CreateWithName(string name)
    {
        Do("type PFBCreateRole m_edtNickName " + name);
        Do("click PFBCreateRole OnClickCreate");
        return Commands.Find("PFBHintView/m_TextUI").GetComponent<Text>().text;
    }

    /// <summary>
    /// Gives the player a name and then raises a returnFight failure (code 1), the path that the
    /// after-login test shows opens choose-mode.
    /// </summary>
    static void OpenChooseMode()
    {
        Do("set Core.MyEntity.RootProperty.StrContainer(Player).StrContainer(PlayerBaseInfo) String(NickName) 阿狼");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.MyEntity");
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 1 0");
    }
}
