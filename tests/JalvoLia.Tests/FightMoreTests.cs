// Jobs 30–39: the fight's paid prop, gifts, report, player tips, role tags and quit; the fight result, replay,
// history and the head counts.
using System.Linq;
using JalvoLia;
using UnityEngine;
using Xunit;

/// <summary>
/// Helpers such as Do, Show, View, Called and Engine come through Play. Each test drives the
/// screens with text commands ("click", "raise", "frames") and then checks the views, which Show
/// prints as text.
/// </summary>
public class FightMoreTests : Play
{
    /// <summary>
    /// xUnit builds a new instance for every test, so every test gets these record keys. The
    /// per-player and per-event keys are numbered 1 to 19 in array order. For example, BITE is the
    /// eighth entry and gets 8, and SUICIDE is the last and gets 19.
    /// </summary>
    public FightMoreTests()
    {
        // 对局记录的键：核心替身按声明位置给的值相互重叠，这里给出各不相同的值(顶层的键避开天数)
        string[] keys = { "PLAYER_PROFESSION", "PLAYER_DEAD_DAY", "PLAYER_HEAD_ICON", "PLAYER_NICKNAME", "PLAYER_POS", "PLAYER_AD_VIP", "PLAYER_VIP",
            "BITE", "SEER_CHECK", "ANTIDOTE", "POISON", "GUARD", "SHOT", "RUN_FOR_SHERIFF", "BE_SHERIFF", "DEAD_IN_NIGHT", "SHERIFF_MOVE", "DEAD_VOTE", "SUICIDE" };
        for (int i = 0; i < keys.Length; i++) NativeCore.Set("Core", "WEREWOLF_RECORD_" + keys[i], i + 1);
        // These three lines and 1000 sit apart from 1..19, so a player or event key can never read
        // a top-level slot of the same record.
        NativeCore.Set("Core", "WEREWOLF_RECORD_PLAYERS", 1000);
        NativeCore.Set("Core", "WEREWOLF_RECORD_RESULT", 1001);
        NativeCore.Set("Core", "WEREWOLF_RECORD_OVER_DAY", 1002);
        NativeCore.Set("Core", "WEREWOLF_RECORD_OVER_RTC", 1003);
    }

    /// <summary>
    /// Puts a localized string at slot 0 of the language entry for key. Views format it with their
    /// own arguments, so the tests assert on the filled-in text. For example, "狼人刀了{0}号" given seat
    /// 3 shows "狼人刀了3号".
    /// </summary>
    static void Text(string key, string text) => NativeCore.Set("Core.LanguageConfig.IntContainer(" + key + ")", "String(0)", text);

    /// <summary>
    /// Returns the most recent recorded call named member on the object at path. LINQ's Last throws
    /// if no such call was made, so a missing call fails the test instead of matching older data.
    /// </summary>
    static (string Name, object[] Args) Last(string path, string member) => NativeCore.Calls(path).Last(c => c.Name == member);

    /// <summary>Back from a failed fight return to the lobby of the bird mode (jobs 7, 9).</summary>
    static void Lobby()
    {
        // The raised return leaves PFBChooseMode on screen, and clicking its mode 0 opens
        // PFBLobby. History, ShowRecord and the head-count tests all click or read PFBLobby
        // afterwards, so these two steps must come first.
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 1 0");
        Do("click PFBChooseMode OnClickMode 0");
    }

    /// <summary>A fight record as the server keeps it, at Core.Record{id}: the result, the players (UserId 100+seat), over on day 0.</summary>
    static string Record(int id, EWerewolfFightResult result, params EProfession[] seats)
    {
        // Builds the record entirely by paths. rec holds the result plus the day and time of day
        // the fight ended. rec.PlayerN holds each seat's profession, the nickname "PN" and Pos
        // N-1.
        string rec = "Core.Record" + id;
        NativeCore.Set(rec, "Int(" + JalvoLiaCore.WEREWOLF_RECORD_RESULT + ")", (int)result);
        NativeCore.Set(rec, "Int(" + JalvoLiaCore.WEREWOLF_RECORD_OVER_DAY + ")", 0);   // 结束于第一天白天
        NativeCore.Set(rec, "Int(" + JalvoLiaCore.WEREWOLF_RECORD_OVER_RTC + ")", (int)ERoundTheClock.rtcDay);
        // For seats (wolf, seer), this gives Player1 with Pos 0 under key 101 and Player2 with Pos
        // 1 under key 102.
        for (int i = 0; i < seats.Length; i++)
        {
            string player = rec + ".Player" + (i + 1);
            NativeCore.Set(player, "Int(" + JalvoLiaCore.WEREWOLF_RECORD_PLAYER_PROFESSION + ")", (int)seats[i]);
            NativeCore.Set(player, "String(" + JalvoLiaCore.WEREWOLF_RECORD_PLAYER_NICKNAME + ")", "P" + (i + 1));
            NativeCore.Set(player, "Int(" + JalvoLiaCore.WEREWOLF_RECORD_PLAYER_POS + ")", i);
            // Links the player found at its path into the PLAYERS container under 101+i. That is
            // the same UserId FightLayout gives seat i+1, so the record's players and the
            // account's UserId line up.
            NativeCore.Set(rec + ".IntContainer(" + JalvoLiaCore.WEREWOLF_RECORD_PLAYERS + ")", "IntContainer(" + (101 + i) + ")", NativeCore.Find(player));
        }
        // Callers pass this path to Day, to History as FightData, and to ShowRecord. Job36 also
        // looks it up with NativeCore.Find.
        return rec;
    }

    /// <summary>What the record says of a day (-1: the first night): key = uid.</summary>
    static void Day(string rec, int day, int key, int value) => NativeCore.Set(rec + ".IntContainer(" + day + ")", "Int(" + key + ")", value);

    /// <summary>The history's first page with one record; its shared data arrives.</summary>
    static void History(int id, string rec, int totalPage = 1)
    {
        // The order copies the server's answers. First the click asks the manager to prepare, then
        // onPrepare arrives with the page count. After that a brief is added and onPageChange
        // lists it. Last, the shared data for that same id comes with onQueryFightRecordShared.
        Do("click PFBLobby OnClickRecord");
        // With totalPage 2, the list shows the record plus a pull button, as
        // History_PullsPagesUntilTheLast_AndSkipsDataOfUnlistedRecords counts.
        NativeCore.Set("Core.FightRecordManager", "TotalPage", totalPage);
        Do("raise Core.FightRecordManager onPrepare Core.FightRecordManager");
        // The brief's id must equal the FightRecordId of the shared data that follows. Shared data
        // for an id that is not listed leaves the list unchanged, as the pull test checks with id
        // 9.
        NativeCore.Set("Core.Brief" + id, "FightRecordId", id);
        NativeCore.Set("Core.Brief" + id, "FightRecordWin", true);
        NativeCore.Add("Core.FightRecordManager", NativeCore.Find("Core.Brief" + id));
        Do("raise Core.FightRecordManager onPageChange Core.FightRecordManager");
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightRecordId", id);
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightData", rec);
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "StartTime", 1500000000);
        // Job38 expects the item's RuleUI to read "狼人杀" for this map name.
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightMap", "Werewolf");
        Do("raise Core.FightRecordManager onQueryFightRecordShared Core.FightRecordManager");
    }

    /// <summary>
    /// The path to the cloned record item in the history list. ShowRecord and the tests click it to
    /// open that record's result.
    /// </summary>
    const string Item = "PFBFightHistoryView/m_Content/m_ItemTemplate(Clone)";

    /// <summary>I am seat 1; the record opens from the history into PFBFightResult.</summary>
    static void ShowRecord(string rec)
    {
        // UserId 101 is seat 1 in Record's numbering. The result view splits camps by my
        // profession, so the record's first profession decides which camp is on top.
        NativeCore.Set("Core.Account", "UserId", 101);
        Lobby();
        History(7, rec);
        Do("click " + Item + " OnClick");
    }

    // ---- job 36: fight result and post-game talk ----

    [Fact]
    public void Job36_FightComplete_OpensLobbyResultListingTheFightsPlayersAndPostGameTalk()
    {
        Text("FreeTalkAfterGame", "赛后自由发言");
        Text("GoodUnion", "好人阵营");
        Text("BiteByWerewolf", "狼人刀了{0}号");
        NativeCore.Set("Core.Account", "UserId", 102);
        string rec = Record(9, EWerewolfFightResult.wfrGoodPersonWin, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfCommonalty, EProfession.pfWitch);
        // The first night stores the bitten UserId 103. The replay later names it as seat 3.
        Day(rec, -1, JalvoLiaCore.WEREWOLF_RECORD_BITE, 103);
        // The record hangs off the TD5V5 fight's result as its FightData. onFightCompleted for
        // that fight type then shows the result over the lobby.
        NativeCore.Set("Core.FightSystem.FightByType(" + (int)EFightType.ftTD5V5 + ").FightResult", "FightData", NativeCore.Find(rec));
        Do("raise Core.FightSystem onFightCompleted Core.FightSystem " + (int)EFightType.ftTD5V5);
        string shown = Show();
        Assert.Contains("[PFBLobby]", shown);
        // Dropping "\r" makes the multi-line expectation match whatever line ending Show uses.
        Assert.Contains("[PFBFightResult]\n  m_labTopTitle: 好人阵营", shown.Replace("\r", ""));
        UIFightResultView view = View<UIFightResultView>("PFBFightResult");
        Assert.Equal(new[] { "P2", "P3", "P4" }, view.m_TopHeadIcons.Where(h => h.gameObject.activeSelf).Select(h => h.m_labNickname.text));
        Assert.Equal(new[] { "P1" }, view.m_BottomHeadIcons.Where(h => h.gameObject.activeSelf).Select(h => h.m_labNickname.text));
        Assert.Contains("赛后自由发言", shown);
        Assert.Contains("[PFBMicCtrlerView]", shown);
        // Once the fight completes, FightCtrler must no longer report a fight in progress, even
        // while the post-game talk and mic view stay open.
        Assert.False(FightCtrler.GetInstance().IsFighting());
        Do("click PFBFightResult OnClickReplay");
        Assert.Contains("m_FirstNight/Data1: 狼人刀了3号", Show());
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Result_WinSpriteAndCampsFollowMyProfession()
    {
        Text("GoodUnion", "好人阵营");
        Text("WerewolfUnion", "狼人阵营");
        ShowRecord(Record(7, EWerewolfFightResult.wfrWereWolfWin, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfCommonalty));
        UIFightResultView view = View<UIFightResultView>("PFBFightResult");
        Assert.Equal("狼人阵营", view.m_labTopTitle.text);
        Assert.Same(view.m_sprVictor, view.m_imgTopResult.sprite);
        Assert.Equal(new[] { "P1" }, view.m_TopHeadIcons.Where(h => h.gameObject.activeSelf).Select(h => h.m_labNickname.text));
        Assert.Equal(new[] { "P2", "P3" }, view.m_BottomHeadIcons.Where(h => h.gameObject.activeSelf).Select(h => h.m_labNickname.text));

        // 我是好人，狼人胜：上方是好人阵营且失败
        NativeCore.Set("Core.Account", "UserId", 102);
        // Closing and reopening the same history item makes the result view redraw for the new
        // account. The earlier view reference still reads the redrawn labels, so the view object
        // is reused.
        Do("click PFBFightResult OnClickClose");
        Do("click " + Item + " OnClick");
        Assert.Equal("好人阵营", view.m_labTopTitle.text);
        Assert.Same(view.m_sprFail, view.m_imgTopResult.sprite);
        Assert.Same(view.m_sprVictor, view.m_imgBottomResult.sprite);
        Assert.Equal(new[] { "P2", "P3" }, view.m_TopHeadIcons.Where(h => h.gameObject.activeSelf).Select(h => h.m_labNickname.text));
        Assert.Empty(Engine.Exceptions);
    }

    // ---- job 37: fight replay ----

    [Fact]
    public void Job37_Replay_TellsTheFirstNightAndTheDayFromTheRecord()
    {
        Text("FirstNight1", "首夜");
        Text("BiteByWerewolf", "狼人刀了{0}号");
        Text("FirstDay", "第一天");
        Text("Fight_Replay_Info_Referendum", "公投：{0}");
        Text("VoteOut", "{0}号被投出");
        string rec = Record(7, EWerewolfFightResult.wfrWereWolfWin, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfCommonalty);
        // Day -1 is the first night and day 0 is the first day. The checks expect these under
        // m_FirstNight and Day1, with UserIds 102 and 103 named as seats 2 and 3.
        Day(rec, -1, JalvoLiaCore.WEREWOLF_RECORD_BITE, 102);
        Day(rec, 0, JalvoLiaCore.WEREWOLF_RECORD_DEAD_VOTE, 103);
        ShowRecord(rec);
        Do("click PFBFightResult OnClickReplay");
        string shown = Show();
        Assert.Contains("m_FirstNight/TitleUI: 首夜", shown);
        Assert.Contains("m_FirstNight/Data1: 狼人刀了2号", shown);
        Assert.Contains("Day1/TitleUI: 第一天", shown);
        Assert.Contains("Day1/Data2: 公投：3号被投出", shown);
        Assert.Empty(Engine.Exceptions);
    }

    /// <summary>
    /// The Day calls store poison before the seer check, yet the seer check shows as Data2 and the
    /// antidote as Data4. So the replay orders a night's lines by its own rules, not by the order
    /// they were stored.
    /// </summary>
    [Fact]
    public void Replay_SuicideBeforeVoteOut_AntidoteBeforePoison_SeerSeesOnlyWolfOrGood()
    {
        Text("Fight_Replay_Info_Explosive", "自爆：{0}");
        Text("SuicideOut", "{0}号自爆");
        Text("AnitdoteUser", "女巫救了{0}号");
        Text("CheckBySeer", "预言家验了{0}号：{1}");
        // Seat 3 is the witch, but the check shows the text stored only under the commonalty key.
        // A non-wolf the seer checks is therefore shown as commonalty.
        Text(Const.TEXT_KEY_LOOK_PROFESSIONS[(int)EProfession.pfCommonalty], "好人");
        Text("Fight_Replay_Info_Badge", "警徽：{0}");
        Text("DestroySheriff", "撕掉警徽");
        string rec = Record(7, EWerewolfFightResult.wfrGoodPersonWin, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfWitch);
        Day(rec, -1, JalvoLiaCore.WEREWOLF_RECORD_ANTIDOTE, 102);
        Day(rec, -1, JalvoLiaCore.WEREWOLF_RECORD_POISON, 101);
        Day(rec, -1, JalvoLiaCore.WEREWOLF_RECORD_SEER_CHECK, 103);
        Day(rec, 0, JalvoLiaCore.WEREWOLF_RECORD_SUICIDE, 101);
        Day(rec, 0, JalvoLiaCore.WEREWOLF_RECORD_DEAD_VOTE, 103);
        // A sheriff move to -1 is shown under the badge heading as the badge being torn up
        // ("撕掉警徽").
        Day(rec, 0, JalvoLiaCore.WEREWOLF_RECORD_SHERIFF_MOVE, -1);
        ShowRecord(rec);
        Do("click PFBFightResult OnClickReplay");
        string shown = Show();
        Assert.Contains("m_FirstNight/Data2: 预言家验了3号：好人", shown);
        Assert.Contains("m_FirstNight/Data4: 女巫救了2号", shown);
        Assert.Contains("Day1/Data2: 自爆：1号自爆", shown);
        Assert.Contains("Day1/Data4: 警徽：撕掉警徽", shown);
        Assert.Empty(Engine.Exceptions);
    }

    // ---- job 38: fight history ----

    [Fact]
    public void Job38_History_ListsARecordAndOpensItsData()
    {
        Text("GoodUnion", "好人阵营");
        Text("WerewolfUnion", "狼人阵营");
        NativeCore.Set("Core.Account", "UserId", 101);
        string rec = Record(7, EWerewolfFightResult.wfrWereWolfWin, EProfession.pfWereWolf, EProfession.pfSeer);
        Lobby();
        Do("click PFBLobby OnClickRecord");
        // Clicking the record button must first ask the manager to prepare. Nothing is listed
        // until onPrepare comes back.
        Assert.True(Called("Core.FightRecordManager", "prepare"));
        NativeCore.Set("Core.FightRecordManager", "TotalPage", 1);
        Do("raise Core.FightRecordManager onPrepare Core.FightRecordManager");
        // After onPrepare, the view asks for page 0, so pages are counted from zero.
        Assert.Equal(new object[] { 0 }, Last("Core.FightRecordManager", "setCurrentPage").Args);
        NativeCore.Set("Core.Brief7", "FightRecordId", 7);
        NativeCore.Add("Core.FightRecordManager", NativeCore.Find("Core.Brief7"));
        Do("raise Core.FightRecordManager onPageChange Core.FightRecordManager");
        // Listing brief 7 triggers a query for that record's shared data. The data set below is
        // the reply to that query.
        Assert.Equal(new object[] { 7 }, Last("Core.FightRecordManager", "queryFightRecordShared").Args);
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightRecordId", 7);
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightData", rec);
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightMap", "Werewolf");
        Do("raise Core.FightRecordManager onQueryFightRecordShared Core.FightRecordManager");
        // Show prints each item below its view's root, so the "PFBFightHistoryView/" prefix is cut
        // off before searching.
        Assert.Contains(Item.Substring("PFBFightHistoryView/".Length) + "/RuleUI: 狼人杀", Show());
        Do("click " + Item + " OnClick");
        string shown = Show().Replace("\r", "");
        Assert.Contains("[PFBFightResult]\n  m_labTopTitle: 狼人阵营\n  m_labBottomTitle: 好人阵营\n  Top1/m_labNickname: P1\n  Bottom1/m_labNickname: P2", shown);
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void History_PullsPagesUntilTheLast_AndSkipsDataOfUnlistedRecords()
    {
        NativeCore.Set("Core.Account", "UserId", 101);
        Lobby();
        History(7, Record(7, EWerewolfFightResult.wfrWereWolfWin, EProfession.pfWereWolf), totalPage: 2);
        UIFightHistoryView view = View<UIFightHistoryView>("PFBFightHistoryView");
        // With two pages in total, the first page shows one record plus the button that pulls the
        // next page.
        Assert.Equal(2, view.DisplayItems.Count);   // 记录 + "更新"按钮
        Do("click PFBFightHistoryView PullData");
        // PullData asks for page 1, the one after page 0, because the manager has not reported the
        // last page yet.
        Assert.Equal(new object[] { 1 }, Last("Core.FightRecordManager", "setCurrentPage").Args);

        // 第二页(最后一页)：不再有"更新"按钮，也不再取下一页
        NativeCore.Set("Core.FightRecordManager", "CurrentPage", 1);
        NativeCore.Set("Core.Brief8", "FightRecordId", 8);
        // Brief8 is set directly as brief 0 with a count of 1, rather than added as History does.
        NativeCore.Set("Core.FightRecordManager", "FightRecordBrief(0)", NativeCore.Find("Core.Brief8"));
        NativeCore.Set("Core.FightRecordManager", "FightRecordBriefCount", 1);
        Do("raise Core.FightRecordManager onPageChange Core.FightRecordManager");
        Assert.Equal(2, view.DisplayItems.Count);
        // Counts the page requests so far. A PullData on the last page (CurrentPage 1 of TotalPage
        // 2) must not add another.
        int pulls = NativeCore.Calls("Core.FightRecordManager").Count(c => c.Name == "setCurrentPage");
        Do("click PFBFightHistoryView PullData");
        Assert.Equal(pulls, NativeCore.Calls("Core.FightRecordManager").Count(c => c.Name == "setCurrentPage"));

        // 不在列表中的记录的数据不改变列表
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightRecordId", 9);
        // Shared data for id 9, which is not in the list. The check is that its map's text never
        // shows up.
        NativeCore.Set("Core.FightRecordManager.FightRecordSharedData", "FightMap", "WerewolfRank");
        Do("raise Core.FightRecordManager onQueryFightRecordShared Core.FightRecordManager");
        Assert.DoesNotContain("排位赛", Show());
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void History_PrepareRefused_ShowsTheErrorHint()
    {
        Text("ErrorCode_Undefined", "未知错误");
        // The prepare call's result is set to the undefined error code. The lobby click then shows
        // the hint with that code's localized text.
        NativeCore.Set("Core.FightRecordManager", "prepare", JalvoLiaCore.ErrorCode_Undefined);
        Lobby();
        Do("click PFBLobby OnClickRecord");
        Assert.Contains("[PFBHintView]\n  m_TextUI: 未知错误", Show().Replace("\r", ""));
    }

    // ---- job 39: head counts ----

    [Fact]
    public void Job39_HeadCounts_ShowTheMatchCounts()
    {
        Text("TextOnlineHeadCount", "在线:{0}");
        Text("TextMatchingHeadCount", "匹配中:{0}");
        Text("TextFightingHeadCount", "对局中:{0}");
        // 12345 shows as "1.2万" (12345 / 10000, one decimal). The smaller counts 8 and 96 show
        // unchanged.
        NativeCore.Set("Core.FightMatch", "OnlinePlayerCount", 12345);
        // The matching count is read per mode, here WerewolfBird, the mode the Lobby helper
        // enters.
        NativeCore.Set("Core.FightMatch", "MatchingPlayerCount(WerewolfBird)", 8);
        NativeCore.Set("Core.FightMatch", "FightingPlayerCount", 96);
        Lobby();
        string shown = Show();
        Assert.Contains("OnlineHeadCount/m_labCount: 在线:1.2万", shown);
        Assert.Contains("MatchingHeadCount/m_labCount: 匹配中:8", shown);
        Assert.Contains("FightingHeadCount/m_labCount: 对局中:96", shown);
    }

    [Fact]
    public void HeadCounts_RefreshOnlyAfterTheirInterval()
    {
        Text("TextOnlineHeadCount", "{0}");
        // The lobby shows 999 when it opens. The core's count then becomes 1000, which only
        // appears once the label refreshes.
        NativeCore.Set("Core.FightMatch", "OnlinePlayerCount", 999);
        Lobby();
        NativeCore.Set("Core.FightMatch", "OnlinePlayerCount", 1000);
        // After 400 frames the label still shows 999. After 550 frames in all (11 seconds at the
        // same rate), it shows 1000 as "1.0千". So the refresh interval lies in between.
        Do("frames 400");   // 8秒
        Assert.Contains("OnlineHeadCount/m_labCount: 999", Show());
        Do("frames 150");
        Assert.Contains("OnlineHeadCount/m_labCount: 1.0千", Show());
    }

    // ---- jobs 30–35: in the fight. Seat 1 (me) is a werewolf, seat 2 the seer (speaking), seat 3 a villager ----

    static void Fight()
    {
        FightLayout.Lay(1, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfCommonalty);
        FightLayout.Enter();
        // State only changes what getState returns. The onStateChange raised next is what makes
        // the views react, so the state must be set first.
        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);   // 白天发言：头像界面打开
        Do("raise " + FightLayout.Referee + " onStateChange " + FightLayout.Referee + " " + JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        // Set after the state change. Only later clicks read it: flower, report and player tips
        // all target seat 2 through it.
        NativeCore.Set(FightLayout.Referee, "CurSpeakUserId", FightLayout.UserId(2));
    }

    /// <summary>The votes of the current vote (index 0) on seat: the voters' UserIds.</summary>
    static void Tickets(int seat, params int[] voters)
    {
        // A fresh container is made on each call, so a call replaces the seat's earlier tickets.
        // Each voter's UserId maps to a weight of 1.
        System.IntPtr tickets = NativeCore.NewObject("IIntKeyValueContainer");
        foreach (int voter in voters) NativeCore.Set(tickets, "Float(" + voter + ")", 1f);
        // Tickets(0) is the vote at index 0, the current vote in every fight Lay sets up.
        NativeCore.Set(FightLayout.Player(seat), "Tickets(0)", tickets);
    }

    [Fact]
    public void Job30_ShowTickets_UsesTheCardAndShowsWhoVotedWhom()
    {
        Fight();
        Tickets(2, FightLayout.UserId(1));
        Do("click PFBFight OnClickShowTickets");
        // Clicking only asks to use Prop2. The tickets view opens when onUse reports success (code
        // 0) for Prop2, raised next.
        Assert.Equal(new object[] { "Prop2" }, Last("Core.PropManager", "use").Args);
        Do("raise Core.PropManager onUse Core.PropManager 0 Prop2");
        UIVoteTicketsView view = View<UIVoteTicketsView>("PFBVoteTicketsView");
        Assert.Single(view.DisplayItems);   // 2号得票
        Assert.True(view.m_btnClose.gameObject.activeSelf);
        Assert.True(view.m_AbandonCampaigner.gameObject.activeSelf);   // 2号、3号弃票
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Props_RefusedUseShowsTheError_AndOtherPropsOpenNoTickets()
    {
        Text("ErrorCode_Undefined", "未知错误");
        Fight();
        Do("raise Core.PropManager onUse Core.PropManager " + JalvoLiaCore.ErrorCode_Undefined + " Prop2");
        Assert.Contains("m_TextUI: 未知错误", Show());
        // A successful use of a different prop must not open the tickets view.
        Do("raise Core.PropManager onUse Core.PropManager 0 Prop1");
        Assert.DoesNotContain("[PFBVoteTicketsView]", Show());
    }

    [Fact]
    public void Job31_Gift_PresentsToTheSpeakerAndShowsWhoGaveWhat()
    {
        Text("PresentGift", "{0}送给{1}{2}");
        NativeCore.Set("Core.ConfigDataManager.ConfigDataUseIntKey(CharmGift.IntCfg).StrContainer(" + (int)CharmGiftType.cgtFlower + ")", "String(Description)", "一朵鲜花");
        Fight();
        Do("click PFBFight OnClickFlower");
        // The flower goes to the current speaker, seat 2, taken from CurSpeakUserId.
        Assert.Equal(new object[] { FightLayout.UserId(2), (int)CharmGiftType.cgtFlower }, Last("Core.CharmManager", "present").Args);
        NativeCore.Set("Core.Giver", "UserId", FightLayout.UserId(1));
        NativeCore.Set("Core.Giver", "NickName", "Player1");
        NativeCore.Set("Core.Taker", "UserId", FightLayout.UserId(2));
        NativeCore.Set("Core.Taker", "NickName", "Player2");
        Do("raise Core.CharmManager onNotifyPresent Core.CharmManager Core.Giver Core.Taker " + (int)CharmGiftType.cgtFlower);
        // The hint fills the PresentGift text with the giver's name, the taker's name and the
        // gift's Description from CharmGift.IntCfg.
        Assert.Contains("m_TextUI: Player1送给Player2一朵鲜花", Show());
        // the next fight: the view is hidden on quit and shown again, and still shows the gifts
        Do("raise Core.FightSystem onFightQuit Core.FightSystem 0");
        // Enter is called again without Lay, so the same referee and seats stay. Core.Taker still
        // names seat 2.
        FightLayout.Enter();
        NativeCore.Set("Core.Giver", "UserId", FightLayout.UserId(3));
        NativeCore.Set("Core.Giver", "NickName", "Player3");
        Do("raise Core.CharmManager onNotifyPresent Core.CharmManager Core.Giver Core.Taker " + (int)CharmGiftType.cgtFlower);
        Assert.Contains("m_TextUI: Player3送给Player2一朵鲜花", Show());
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Gift_FromTheDeadIsHiddenFromTheLiving_AndARefusedPresentShowsTheError()
    {
        Text("PresentGift", "{0}送给{1}{2}");
        Text("ErrorCode_Undefined", "未知错误");
        Fight();
        FightLayout.Kill(3);
        NativeCore.Set("Core.Giver", "UserId", FightLayout.UserId(3));
        NativeCore.Set("Core.Taker", "UserId", FightLayout.UserId(2));
        Do("raise Core.CharmManager onNotifyPresent Core.CharmManager Core.Giver Core.Taker " + (int)CharmGiftType.cgtEgg);
        Assert.DoesNotContain("[PFBHintView]", Show());

        // The present call's result is set to an error, so clicking the egg shows that error's
        // text.
        NativeCore.Set("Core.CharmManager", "present", JalvoLiaCore.ErrorCode_Undefined);
        Do("click PFBFight OnClickEgg");
        Assert.Contains("m_TextUI: 未知错误", Show());
    }

    [Fact]
    public void Job32_Report_SendsTheReasonsAndCloses()
    {
        Fight();
        Do("click PFBFight OnClickReport");
        // Opening the report clears any reasons left from an earlier report.
        Assert.True(Called("Core.PlayerManager", "clearProsecuteReasons"));
        UIReportView view = View<UIReportView>("PFBReportView");
        // The toggle is set before its click, as a real toggle would be, so the view and the call
        // agree on the state.
        view.m_ReportTogs[1].isOn = true;
        Do("click PFBReportView OnClickTog1 true");
        Assert.Equal(new object[] { 1 }, Last("Core.PlayerManager", "addProsecuteReason").Args);
        Do("click PFBReportView OnClickReport");
        Assert.Equal(new object[] { FightLayout.UserId(2) }, Last("Core.PlayerManager", "prosecute").Args);
        Assert.DoesNotContain("[PFBReportView]", Show());
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Report_WithoutReasonIsRefused_AndTheServersRefusalShowsToo()
    {
        Text("ErrorCode_MustHasProsecuteReason", "请选择举报理由");
        Text("ErrorCode_Undefined", "未知错误");
        Fight();
        Do("click PFBFight OnClickReport");
        UIReportView view = View<UIReportView>("PFBReportView");
        view.m_ReportTogs[2].isOn = true;
        Do("click PFBReportView OnClickTog2 true");
        view.m_ReportTogs[2].isOn = false;
        Do("click PFBReportView OnClickTog2 false");
        // Turning toggle 2 off removes reason 2 again.
        Assert.Equal(new object[] { 2 }, Last("Core.PlayerManager", "removeProsecuteReason").Args);
        NativeCore.Set("Core.PlayerManager", "prosecute", JalvoLiaCore.ErrorCode_MustHasProsecuteReason);
        Do("click PFBReportView OnClickReport");
        string shown = Show();
        // When prosecute returns MustHasProsecuteReason, the report stays open and shows that
        // error's text.
        Assert.Contains("[PFBReportView]", shown);
        Assert.Contains("m_TextUI: 请选择举报理由", shown);

        // A refusal that arrives later through onProsecute also shows its error.
        Do("raise Core.PlayerManager onProsecute Core.PlayerManager " + JalvoLiaCore.ErrorCode_Undefined + " " + FightLayout.UserId(2));
        Assert.Contains("m_TextUI: 未知错误", Show());
    }

    [Fact]
    public void Job33_PlayerTips_ShowTheSpeakerAndAddThemAsFriend()
    {
        Text("NickNameLabelText", "昵称:{0}");
        Fight();
        Do("click PFBFight OnClickOpenPlayerTips");
        Assert.Contains("_plyaerTextUI: 昵称:Player2", Show());
        Do("click PFBPlayerInfoTipsView OnClickAddFriend");
        Assert.Equal(new object[] { FightLayout.UserId(2) }, Last("Core.FriendManager", "add").Args);
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void PlayerTips_GiftButtonPresentsToThatPlayer_AndReportOpensForThem()
    {
        Fight();
        // The tips opened from head icon 3 target seat 3, so its gift and report buttons act on
        // UserId 103 rather than on the speaker.
        Do("click PFBFightHeadIconView/HeadIcon3 ShowInfoTips true");
        // The second UIGiftButton in the tips is the egg. It takes pointer clicks, not commands,
        // so it gets a PointerEventData with no EventSystem.
        UIGiftButton egg = Commands.Find("PFBPlayerInfoTipsView").GetComponentsInChildren<UIGiftButton>()[1];
        egg.OnPointerClick(new UnityEngine.EventSystems.PointerEventData(null));
        Assert.Equal(new object[] { FightLayout.UserId(3), (int)CharmGiftType.cgtEgg }, Last("Core.CharmManager", "present").Args);
        Do("click PFBPlayerInfoTipsView OnClickReport");
        Do("click PFBReportView OnClickReport");
        Assert.Equal(new object[] { FightLayout.UserId(3) }, Last("Core.PlayerManager", "prosecute").Args);
    }

    [Fact]
    public void Job34_Tag_AVipMarksTheGuessedRole()
    {
        Fight();
        // Making seat 3's profession unknown to me is what lets tag tools open on it.
        NativeCore.Set(FightLayout.Player(3), "Profession", (int)EProfession.pfUnknow);
        // My seat is VIP, so the chosen tag is applied.
        NativeCore.Set(FightLayout.Player(1), "Vip", true);
        Do("click PFBFightHeadIconView/HeadIcon3 OnClickTagTools");
        Assert.Contains("[PFBTagToolsView]", Show());
        Do("click PFBTagToolsView Onclick " + (int)EProfession.pfWitch);
        UIFightPlayerHeadIcon head = View<UIFightPlayerHeadIcon>("PFBFightHeadIconView/HeadIcon3");
        // The tag sets the head icon's small profession sprite to the witch icon from
        // ProfessionIconLib.
        Assert.Same(ProfessionIconLib.GetInstance().getSmallProfession(EProfession.pfWitch), head.m_imgProfession.sprite);
        Assert.DoesNotContain("[PFBTagToolsView]", Show());
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Tag_ANonVipIsTold_AndKnownRolesOpenNoTools()
    {
        Fight();
        NativeCore.Set(FightLayout.Player(3), "Profession", (int)EProfession.pfUnknow);
        Do("click PFBFightHeadIconView/HeadIcon3 OnClickTagTools");
        UIFightPlayerHeadIcon head = View<UIFightPlayerHeadIcon>("PFBFightHeadIconView/HeadIcon3");
        Sprite before = head.m_imgProfession.sprite;
        Do("click PFBTagToolsView Onclick " + (int)EProfession.pfWitch);
        Assert.Contains("m_TextUI: 你不是月卡用户，无法使用此功能!", Show());
        // Without VIP the hint appears and the head icon keeps its earlier sprite.
        Assert.Same(before, head.m_imgProfession.sprite);

        // Seat 2's profession is set (seer), so its icon opens no tag tools.
        Do("click PFBFightHeadIconView/HeadIcon2 OnClickTagTools");   // 2号身份已知
        Assert.DoesNotContain("[PFBTagToolsView]", Show());
    }

    [Fact]
    public void Job35_Quit_ConfirmedLeavesTheFightAndTheRoom()
    {
        Fight();
        Do("click PFBFight OnClickQuit");
        // Clicking quit only opens the confirm dialog. Nothing is left until the dialog's first
        // button is clicked.
        Assert.False(FightCtrler.GetInstance().m_bForceQuit);
        Do("click " + Dialog() + " OnClick0");
        Assert.True(FightCtrler.GetInstance().m_bForceQuit);
        // Confirming sets the force-quit flag and leaves the room. onFightQuit, raised next, then
        // returns to the lobby.
        Assert.True(Called("Core.RoomManager", "leave"));
        Do("raise Core.FightSystem onFightQuit Core.FightSystem 0");
        string shown = Show();
        Assert.Contains("[PFBLobby]", shown);
        Assert.DoesNotContain("[PFBFight]", shown);
        Assert.Empty(Engine.Exceptions);
    }

    [Fact]
    public void Quit_TheDeadLeaveAtOnce_ButAWolfWhoBlewHimselfUpConfirms()
    {
        Fight();
        FightLayout.Kill(1);
        Do("raise " + FightLayout.Referee + " onNotifySuicide " + FightLayout.Referee + " " + FightLayout.UserId(1));
        Do("click PFBFight OnClickQuit");
        Assert.False(FightCtrler.GetInstance().m_bForceQuit);
        // The second dialog button cancels and leaves the force-quit flag unset.
        Do("click " + Dialog() + " OnClick1");   // 取消
        Assert.False(FightCtrler.GetInstance().m_bForceQuit);

        // Still dead, but now a villager: quit leaves at once, with no dialog.
        NativeCore.Set(FightLayout.Player(1), "Profession", (int)EProfession.pfCommonalty);
        Do("click PFBFight OnClickQuit");
        Assert.True(FightCtrler.GetInstance().m_bForceQuit);
        Assert.True(Called("Core.RoomManager", "leave"));
    }

    /// <summary>The dialog window just shown (in PFBDialogView's current root).</summary>
    static string Dialog()
    {
        // Takes the last UIDialogWindo, the one shown most recently. Its path is built from the
        // parent's name as found, since the tests do not fix that name.
        UIDialogWindo window = Commands.Find("PFBDialogView").GetComponentsInChildren<UIDialogWindo>().Last();
        return "PFBDialogView/" + window.transform.parent.name + "/" + window.name;
    }
}
