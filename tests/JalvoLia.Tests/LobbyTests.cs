// The lobby, matching and rooms (jobs 10-18): the player's actions, the calls that reach the core, the server's answers.
using System.Linq;
using JalvoLia;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the lobby, quick-match, ready-check and room flows through Do commands. Each test checks
/// both the screen text and the calls recorded on NativeCore. EnterLobby brings user 7 (alice) into
/// the lobby, and ServerRoom writes the server's view of room 1234 into the core. InRoom runs both
/// and then raises onNotifyJoin for alice, which opens the room view. Server answers are raise
/// commands placed after the action they answer, so each test follows the order: click, recorded
/// call, raised answer, screen check. The constructor clears two MatchingCtrler flags before every
/// test.
/// </summary>
public class LobbyTests : Play
{
    /// <summary>
    /// Object paths in the core: Me is member 0 of team 0 of room 0, and Bob is member 1 of the
    /// same team.
    /// </summary>
    const string Room = "Core.RoomManager.Room(0)", Team = Room + ".Team(0)", Me = Team + ".Member(0)", Bob = Team + ".Member(1)";

    /// <summary>An existing player (alice, user 7, not in a room) logs in, has no fight to return to and picks a mode (0: bird).</summary>
    static void EnterLobby(int mode = 0)
    {
        // UserId is set before the login event, and NickName before onAfterPlayerCreate, so the
        // handlers of those events read alice's values.
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Do("set Core.Account UserId 7");
        Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
        Do("set Core.PlayerManager.MyHeroEntity.RootProperty.StrContainer(Player).StrContainer(PlayerBaseInfo) String(NickName) alice");
        Do("raise Core.PlayerManager onAfterPlayerCreate Core.PlayerManager Core.PlayerManager.MyHeroEntity");
        // onReturnFight is answered with 1 0; per the summary there is no fight to return to, so
        // play continues to the mode choice.
        Do("raise Core.FightSystem onReturnFight Core.FightSystem 1 0");
        Do("set " + Room + " TeamByUserId(7) @0");
        Do("set Core.PlayerBaseInfoCtrler.Base.Base.Property Int(Level) 5");
        // Mode 0 leads to the map name WerewolfBird in later calls;
        // RankMode_HasNoRoomsToFindOrInviteTo passes 2 instead.
        Do("click PFBChooseMode OnClickMode " + mode);
    }

    /// <summary>The server's room 1234: alice (7) in seat 1, bob (8) in seat 2, seat 3 empty; owner is alice or bob.</summary>
    static void ServerRoom(bool aliceOwns, bool bobReady)
    {
        // The owner gets both the room's Owner link and its own Owner flag, so both places name
        // the same member.
        string owner = aliceOwns ? Me : Bob;
        // Seat 1 is member 0 (alice, user 7) and seat 2 is member 1 (bob, user 8). Member 2 gets
        // only an Index and no UserId; the tests treat it as the empty seat Member3. The tests use
        // State 3 for ready and 2 for not ready, as RoomGo_AMemberTogglesReadyAndCannotKick shows
        // by moving alice to 3 before she unreadies. Only user 7 is registered in MemberByUserId
        // and TeamByUserId.
        foreach (string line in new[]
        {
            Room + " Id 1234", Room + " TeamCount 1", Room + " Owner @" + owner, Room + ".Info Guid room-1234",
            Team + " Room @" + Room, Team + " MemberCount 3", Team + " MemberByUserId(7) @" + Me,
            Me + " UserId 7", Me + " State 2", Me + " Team @" + Team, Me + ".Info.PlayerBrief NickName alice",
            Bob + " UserId 8", Bob + " State " + (bobReady ? 3 : 2), Bob + " Index 1", Bob + " Team @" + Team, Bob + ".Info.PlayerBrief NickName bob",
            Team + ".Member(2) Index 2", owner + " Owner true", Room + " TeamByUserId(7) @" + Team,
        })
        {
            Do("set " + line);
        }
    }

    /// <summary>
    /// ServerRoom must fill the room before alice's onNotifyJoin, because that notification opens
    /// PFBRoomView from these values. Alice's own join also sends one makeReady and one
    /// saveExtraData, which later tests count.
    /// </summary>
    static void InRoom(bool aliceOwns, bool bobReady)
    {
        EnterLobby();
        ServerRoom(aliceOwns, bobReady);
        Do("raise Core.RoomManager onNotifyJoin Core.RoomManager " + Me);
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and sets both
    /// flags false, whatever an earlier test left on the object GetInstance returns.
    /// </summary>
    public LobbyTests()
    {
        // 每个测试如同新开的进程：未在匹配中
        MatchingCtrler.GetInstance().m_isMatching = false;
        MatchingCtrler.GetInstance().m_bDissolve = false;
    }

    /// <summary>
    /// Takes NativeCore's recorded calls at one path whose member name matches, in recorded order,
    /// so tests can count them or read their arguments.
    /// </summary>
    static (string Name, object[] Args)[] CallsOf(string path, string member) => NativeCore.Calls(path).Where(c => c.Name == member).ToArray();


    // ---- one test a job ----

    [Fact]
    public void Job10_LobbyShowsMyProfileSummary()
    {
        EnterLobby();
        // The profile values are written after EnterLobby and reach the labels only once
        // onChangeInt is raised on the property container below.
        Do("set Core.PlayerBaseInfoCtrler.Base NickName alice");
        Do("set Core.PlayerBaseInfoCtrler.Base TotalFightTimes 8");
        // 6 wins out of 8 fights give the expected win rate of 75.
        Do("set Core.PlayerBaseInfoCtrler.Base FightWinTimes 6");
        Do("set Core.PlayerBaseInfoCtrler.Base Currency(2) 120");
        Do("set Core.PlayerBaseInfoCtrler.Base Level 3");
        Do("set Core.PlayerBaseInfoCtrler.Base Score(5) 1500");
        // Exp 250 lies halfway between the level-3 threshold 200 and the level-4 threshold 300,
        // matching the expected slider value 0.5.
        Do("set Core.PlayerBaseInfoCtrler.Base Exp 250");
        Do("set Core.PlayerLevelExpLibrary.Base MaxLevel 30");
        Do("set Core.PlayerLevelExpLibrary.Base Exp(3) 200");
        Do("set Core.PlayerLevelExpLibrary.Base Exp(4) 300");
        Do("raise Core.PlayerBaseInfoCtrler.Base.Base.Property onChangeInt Core.PlayerBaseInfoCtrler.Base.Base.Property");
        string shown = Show();
        Assert.Contains("m_labNickName: alice", shown);
        Assert.Contains("m_labRateOfWinning: 胜率:75", shown);
        Assert.Contains("m_labDiamond: 120", shown);
        Assert.Contains("m_labLeve: 3", shown);
        Assert.Contains("m_labIntegral: 积分:1500", shown);
        Assert.Contains("_roleView/UIBaseRole(Clone)/_titleUI: Tiger", shown);
        Assert.Equal(0.5f, View<UILobbyView>("PFBLobby").m_slidExp.value);
    }

    [Fact]
    public void Job11_QuickMatchSearchesTheModeMapUntilMatched()
    {
        EnterLobby();
        Do("click PFBLobby OnClickPlayNow");
        // One quick-match click sends the mode's map name, one start call, and alice's user id 7
        // for group member 0.
        Assert.Equal("WerewolfBird", Assert.Single(CallsOf("Core.FightMatch", "setMapName")).Args[0]);
        Assert.Single(CallsOf("Core.FightMatch", "start"));
        Assert.Equal(7, Assert.Single(CallsOf("Core.FightMatch.Group.Member(0)", "setUserId")).Args[0]);
        // Result 0 lets the search run; QuickMatch_ServerErrorOrCancelEndsTheSearch raises 1 and
        // gets the error hint instead.
        Do("raise Core.FightMatch onStart Core.FightMatch 0");
        Do("set Core.FightMatch ElapseTime 12");
        // The counter label is checked only after a frame passes with ElapseTime at 12.
        Do("frames 1");
        Assert.Contains("m_labSearchGameCount: 12", Show());
        // A success notification brings up the ready-check view PFBMatchView.
        Do("raise Core.FightMatch onNotifySuccess Core.FightMatch");
        Assert.Contains("[PFBMatchView]", Show());
    }

    [Fact]
    public void Job12_ReadyCheckMarksWhoAcceptedAndRequeuesOnDissolve()
    {
        EnterLobby();
        // The round is written before the match so the ready-check view can list both members. It
        // holds one team with one group of two, alice then bob, and bob shows as Member2.
        Do("set Core.FightMatch.Round TeamCount 1");
        Do("set Core.FightMatch.Round.Team(0) GroupCount 1");
        Do("set Core.FightMatch.Round.Team(0).Group(0) MemberCount 2");
        Do("set Core.FightMatch.Round.Team(0).Group(0).Member(0) UserId 7");
        Do("set Core.FightMatch.Round.Team(0).Group(0).Member(0).PlayerBrief NickName alice");
        Do("set Core.FightMatch.Round.Team(0).Group(0).Member(1) UserId 8");
        Do("set Core.FightMatch.Round.Team(0).Group(0).Member(1).PlayerBrief NickName bob");
        Do("click PFBLobby OnClickPlayNow");
        Do("raise Core.FightMatch onNotifySuccess Core.FightMatch");
        Assert.Contains("Member2/m_labNickName: bob", Show());
        Do("click PFBMatchView OnClickReady");
        Assert.Single(CallsOf("Core.FightMatch", "accept"));
        // Bob's acceptance (user 8) lights the ready mark of entry 1, and alice's ready button is
        // no longer active after her accept.
        Do("raise Core.FightMatch onNotifyAcceptedBy Core.FightMatch 8");
        UIMatchReadyView view = View<UIMatchReadyView>("PFBMatchView");
        Assert.True(view.m_Members[1].m_imgReady.gameObject.activeSelf);
        Assert.False(view.m_btnReady.gameObject.activeSelf);
        // Alice is linked by user id in the round and given State 1, the state
        // Dissolve_InARoomTheMemberWhoAcceptedGetsReadyAgain also gives the member who accepted.
        // With it, the dissolve closes the view and a second start call follows.
        Do("set Core.FightMatch.Round MemberByUserId(7) @Core.FightMatch.Round.Team(0).Group(0).Member(0)");
        Do("set Core.FightMatch.Round.Team(0).Group(0).Member(0) State 1");
        Do("raise Core.FightMatch onNotifyDissolve Core.FightMatch false");
        Assert.DoesNotContain("[PFBMatchView]", Show());
        Assert.Equal(2, CallsOf("Core.FightMatch", "start").Length);
    }

    [Fact]
    public void Job13_BrowseRoomsListsTheServersRooms()
    {
        EnterLobby();
        // Entering the lobby already asks for room briefs; the last request carries 0, 1 and the
        // mode's map name.
        Assert.Equal(new object[] { 0, 1, "WerewolfBird" }, CallsOf("Core.RoomManager", "takeRoomBriefs").Last().Args);
        Do("set Core.RoomManager.RoomBriefs RoomBriefCount 1");
        Do("set Core.RoomManager.RoomBriefs.RoomBrief(0) Id 1234");
        Do("set Core.RoomManager.RoomBriefs.RoomBrief(0) JoinedMemberCount 2");
        Do("set Core.RoomManager.RoomBriefs.RoomBrief(0) TotalMemberCount 12");
        Do("set Core.RoomManager.RoomBriefs.RoomBrief(0).Owner.PlayerBrief NickName alice");
        // One brief fills Room1, and the remaining items show the dash, as Room2 does.
        Do("raise Core.RoomManager onNotifyRoomBriefsChanged Core.RoomManager");
        string shown = Show();
        // Carriage returns are stripped so the multi-line check matches whatever line ending Show
        // produces.
        Assert.Contains("Room1/m_labNum: 1234\n  Room1/m_labName: alice\n  Room1/m_labMemberCount: 2\n  Room1/m_labMemberMaxCount: 12", shown.Replace("\r", ""));
        Assert.Contains("Room2/m_labNum: -", shown);
    }

    [Fact]
    public void Job14_CreateRoomOpensTheRoomView()
    {
        EnterLobby();
        Do("click PFBFindRoom OnClickCreate");
        // addRoom receives 0, the map name, -1, -1 and a native handle as its fifth argument. The
        // calls recorded on that handle show it was marked UserRoom true.
        object[] args = Assert.Single(CallsOf("Core.RoomManager", "addRoom")).Args;
        Assert.Equal(new object[] { 0, "WerewolfBird", -1, -1 }, args.Take(4).ToArray());
        Assert.Equal(new object[] { "UserRoom", true }, Assert.Single(NativeCore.Calls((System.IntPtr)args[4]), c => c.Name == "setBool").Args);
        // The room view is checked only after onAddRoom 0, the server room contents and alice's
        // own join notification, in that order.
        Do("raise Core.RoomManager onAddRoom Core.RoomManager 0");
        ServerRoom(aliceOwns: true, bobReady: false);
        Do("raise Core.RoomManager onNotifyJoin Core.RoomManager " + Me);
        string shown = Show();
        Assert.Contains("[PFBRoomView]", shown);
        Assert.Contains("m_labRoomID: 1234", shown);
        Assert.Contains("Member1/m_labNickname: alice", shown);
    }

    [Fact]
    public void Job15_JoinRoomByNumberMakesMeReadyAndEntersTheVoiceRoom()
    {
        EnterLobby();
        Do("type PFBFindRoom m_edtRoom 1234");
        Do("click PFBFindRoom OnClickEnter");
        // The typed number 1234 goes out as join(0, 1234, 0).
        Assert.Equal(new object[] { 0, 1234, 0 }, Assert.Single(CallsOf("Core.RoomManager", "join")).Args);
        Do("raise Core.RoomManager onJoin Core.RoomManager 0");
        ServerRoom(aliceOwns: false, bobReady: true);
        Do("raise Core.RoomManager onNotifyJoin Core.RoomManager " + Me);
        // The follow-up calls are counted after two frames, as in
        // NotifyJoin_OfAnotherMemberLeavesMeAsIAm.
        Do("frames 2");
        Assert.Single(CallsOf("Core.RoomManager", "makeReady"));
        Assert.Single(CallsOf("Core.RoomManager", "saveExtraData"));   // the voice room room-1234 was joined
        // Bob owns the room in this test, and the title shows his nickname.
        Assert.Contains("m_labRoomTitle: bob", Show());
    }

    [Fact]
    public void Job16_OwnerStartsGroupMatchingOnceEveryoneIsReady()
    {
        InRoom(aliceOwns: true, bobReady: false);
        // Bob starts not ready, so GO shows the MustBeReady text and sends no start.
        Do("set Core.LanguageConfig.IntContainer(ErrorCode_Room_MustBeReady) String(0) 还有玩家没有准备");
        Do("click PFBRoomView OnClickGO");
        Assert.Contains("m_TextUI: 还有玩家没有准备", Show());
        Assert.Empty(CallsOf("Core.FightMatch", "start"));
        // After bob's State becomes 3 and the ready notification is raised, GO starts the group
        // match with bob's user id 8 as group member 1.
        Do("set " + Bob + " State 3");
        Do("raise Core.RoomManager onNotifyMakeReady Core.RoomManager " + Bob);
        Do("click PFBRoomView OnClickGO");
        Assert.Single(CallsOf("Core.FightMatch", "start"));
        Assert.Equal(8, Assert.Single(CallsOf("Core.FightMatch.Group.Member(1)", "setUserId")).Args[0]);
        // Kicking bob goes through a confirm dialog. Its OnClick0 sends kickout(0, 8), while
        // Kickout_OwnerCanKickOthersButNotWithoutConfirm shows that OnClick1 sends nothing.
        Do("click PFBRoomView/Member2 OnClickKickout");
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick0");
        Assert.Equal(new object[] { 0, 8 }, Assert.Single(CallsOf("Core.RoomManager", "kickout")).Args);
        // The click sends makePrivate(0, false). The toggle turns on only after
        // onNotifyMakePrivate arrives with the room's Private set true.
        Do("click PFBRoomView OnClickPrivate");
        Assert.Equal(new object[] { 0, false }, Assert.Single(CallsOf("Core.RoomManager", "makePrivate")).Args);
        Do("set " + Room + " Private true");
        Do("raise Core.RoomManager onNotifyMakePrivate Core.RoomManager " + Room);
        Assert.True(View<UIRoomView>("PFBRoomView").m_togPrivate.isOn);
        // Moving to the empty third seat sends moveToTeam(0, 1, 2).
        Do("click PFBRoomView/Member3 MoveTo");
        Assert.Equal(new object[] { 0, 1, 2 }, Assert.Single(CallsOf("Core.RoomManager", "moveToTeam")).Args);
        Do("click PFBRoomView OnClickClose");
        // Thirty frames pass before the leave call and the closed room view are checked.
        Do("frames 30");
        Assert.Single(CallsOf("Core.RoomManager", "leave"));
        Assert.DoesNotContain("[PFBRoomView]", Show());
    }

    [Fact]
    public void Job17_InviteAFriendToAnEmptySeatAndAcceptAnInvitation()
    {
        InRoom(aliceOwns: true, bobReady: true);
        // One online friend with State 1, carol (user 9), is what the invite list shows when the
        // empty seat Member3 is clicked.
        Do("set Core.FriendManager FriendCount 1");
        Do("set Core.FriendManager.Friend(0) State 1");
        Do("set Core.FriendManager.Friend(0).PlayerBrief Online true");
        Do("set Core.FriendManager.Friend(0).PlayerBrief UserId 9");
        Do("set Core.FriendManager.Friend(0).PlayerBrief NickName carol");
        Do("click PFBRoomView/Member3 OnClick");
        Assert.Contains("Member3/m_InviteFriendPanel/m_Content/m_ItemTemplate(Clone)/m_labNickname: carol", Show());
        Do("click PFBRoomView/Member3/m_InviteFriendPanel/m_Content/m_ItemTemplate(Clone) OnClickInvite");
        Assert.Equal(new object[] { 0, 9 }, Assert.Single(CallsOf("Core.RoomManager", "invite")).Args);

        // The invitation text fills {0} with the inviter's nickname, taken from the invited room's
        // member brief for user 9.
        Do("set Core.LanguageConfig.IntContainer(InvitationMsg) String(0) {0}邀请你一起玩");
        Do("set Core.RoomManager.InvitedRoomBrief Id 5678");
        Do("set Core.RoomManager.InvitedRoomBrief MemberBriefCount 1");
        Do("set Core.RoomManager.InvitedRoomBrief.MemberBrief(0) UserId 9");
        Do("set Core.RoomManager.InvitedRoomBrief.MemberBrief(0).PlayerBrief NickName carol");
        Do("raise Core.RoomManager onNotifyInvitedBy Core.RoomManager 9");
        Assert.Contains("m_labText: carol邀请你一起玩", Show());
        // Accepting joins the invited room with join(0, 5678, 0).
        Do("click PFBInviteBy OnClickOk");
        Assert.Equal(new object[] { 0, 5678, 0 }, Assert.Single(CallsOf("Core.RoomManager", "join")).Args);
    }

    // ---- the rules and error paths these jobs rest on ----

    [Fact]
    public void QuickMatch_ServerErrorOrCancelEndsTheSearch()
    {
        EnterLobby();
        Do("set Core.LanguageConfig.IntContainer(ErrorCode_Undefined) String(0) 匹配失败");
        Do("click PFBLobby OnClickPlayNow");
        // Result 1 ends the search: the ErrorCode_Undefined text appears, and the counter is gone
        // even after a frame.
        Do("raise Core.FightMatch onStart Core.FightMatch 1");
        Do("set Core.FightMatch ElapseTime 12");
        Do("frames 1");
        Assert.Contains("m_TextUI: 匹配失败", Show());
        Assert.DoesNotContain("m_labSearchGameCount", Show());

        Do("click PFBLobby OnClickPlayNow");
        Do("raise Core.FightMatch onStart Core.FightMatch 0");
        Do("frames 1");
        // Cancelling sends stop. After onStop 0, the counter stays at the 12 it last showed
        // although ElapseTime becomes 30, so the frame updates have stopped.
        Do("click PFBLobby OnClickCancelMatching");
        Assert.Single(CallsOf("Core.FightMatch", "stop"));
        Do("raise Core.FightMatch onStop Core.FightMatch 0");
        Do("set Core.FightMatch ElapseTime 30");
        Do("frames 1");
        Assert.Contains("m_labSearchGameCount: 12", Show());
    }

    [Fact]
    public void MatchSuccess_AcceptsByItselfWhenAutoReadyIsSet()
    {
        EnterLobby();
        Do("click PFBLobby OnClickSetting");
        // The checkbox is switched on first, and then the settings handler applies it.
        Do("click PFBSetting/m_chkAutoReady set_isOn True");
        Do("click PFBSetting OnClickAutoReady");
        try
        {
            Do("click PFBLobby OnClickPlayNow");
            Do("raise Core.FightMatch onNotifySuccess Core.FightMatch");
            // With auto-ready on, the success notification sends accept with no click, and
            // PFBMatchView still opens.
            Assert.Single(CallsOf("Core.FightMatch", "accept"));
            Assert.Contains("[PFBMatchView]", Show());
        }
        finally
        {
            // CustomConfig.EnableAutoReadyAfterMatching is static, so it is switched off in
            // finally to keep it from reaching later tests even when an assertion fails.
            CustomConfig.EnableAutoReadyAfterMatching = false;
        }
    }

    [Fact]
    public void Dissolve_InARoomTheMemberWhoAcceptedGetsReadyAgain()
    {
        InRoom(aliceOwns: false, bobReady: true);
        // In a room where alice is not owner, she is given State 1 before the match. After she
        // accepts and the round dissolves, the room view stays and she is made ready a second
        // time, the first coming from her join. No new search starts.
        Do("set Core.FightMatch.Round.MemberByUserId(7) State 1");
        Do("raise Core.FightMatch onNotifySuccess Core.FightMatch");
        Do("click PFBMatchView OnClickReady");
        Do("raise Core.FightMatch onNotifyDissolve Core.FightMatch false");
        Assert.Contains("[PFBRoomView]", Show());
        Assert.Equal(2, CallsOf("Core.RoomManager", "makeReady").Length);
        Assert.Empty(CallsOf("Core.FightMatch", "start"));
    }

    [Fact]
    public void RoomGo_AMemberTogglesReadyAndCannotKick()
    {
        InRoom(aliceOwns: false, bobReady: true);
        // A member who is not owner sees no kick button on bob's seat.
        Assert.False(View<UIRoomView>("PFBRoomView").m_RoomMembers[1].m_btnKickout.gameObject.activeSelf);
        // For a member, GO means ready, giving a second makeReady after the one from joining.
        Do("click PFBRoomView OnClickGO");
        Assert.Equal(2, CallsOf("Core.RoomManager", "makeReady").Length);
        // Once alice's State is 3 and the notification arrives, GO sends makeNotReady instead and
        // never starts a match.
        Do("set " + Me + " State 3");
        Do("raise Core.RoomManager onNotifyMakeReady Core.RoomManager " + Me);
        Do("click PFBRoomView OnClickGO");
        Assert.Single(CallsOf("Core.RoomManager", "makeNotReady"));
        Assert.Empty(CallsOf("Core.FightMatch", "start"));
        // A kick click from a non-owner opens no confirm dialog.
        Do("click PFBRoomView/Member2 OnClickKickout");
        Assert.DoesNotContain("m_Template(Clone)", Show());
    }

    [Fact]
    public void Kickout_OwnerCanKickOthersButNotWithoutConfirm()
    {
        InRoom(aliceOwns: true, bobReady: true);
        UIRoomView room = View<UIRoomView>("PFBRoomView");
        // The owner has no kick button on her own seat but has one on bob's.
        Assert.False(room.m_RoomMembers[0].m_btnKickout.gameObject.activeSelf);
        Assert.True(room.m_RoomMembers[1].m_btnKickout.gameObject.activeSelf);
        Do("click PFBRoomView/Member2 OnClickKickout");
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick1");
        Assert.Empty(CallsOf("Core.RoomManager", "kickout"));
    }

    [Fact]
    public void NotifyJoin_OfAnotherMemberLeavesMeAsIAm()
    {
        InRoom(aliceOwns: true, bobReady: false);
        // A join notification for bob adds nothing to alice's follow-ups: makeReady and
        // saveExtraData stay at one each, and bob's seat is filled.
        Do("raise Core.RoomManager onNotifyJoin Core.RoomManager " + Bob);
        Do("frames 2");
        Assert.Single(CallsOf("Core.RoomManager", "makeReady"));
        Assert.Single(CallsOf("Core.RoomManager", "saveExtraData"));
        Assert.Contains("Member2/m_labNickname: bob", Show());
    }

    [Fact]
    public void RoomList_WithoutRoomsShowsEmptyItemsThatCreateARoom()
    {
        EnterLobby();
        // With no briefs set, the list shows placeholders, and clicking an empty item creates a
        // room rather than joining one.
        Do("raise Core.RoomManager onNotifyRoomBriefsChanged Core.RoomManager");
        Assert.Contains("Room1/m_labNum: -", Show());
        Do("click PFBFindRoom/Room1 OnClick");
        Assert.Single(CallsOf("Core.RoomManager", "addRoom"));
        Assert.Empty(CallsOf("Core.RoomManager", "join"));
    }

    [Fact]
    public void Invitation_IsIgnoredWhileMatching()
    {
        EnterLobby();
        Do("click PFBLobby OnClickPlayNow");
        Do("raise Core.FightMatch onStart Core.FightMatch 0");
        // Once a search has started, an invitation from user 9 opens no PFBInviteBy view.
        Do("raise Core.RoomManager onNotifyInvitedBy Core.RoomManager 9");
        Assert.DoesNotContain("[PFBInviteBy]", Show());
    }

    [Fact]
    public void RankMode_HasNoRoomsToFindOrInviteTo()
    {
        // Mode 2 keeps PFBFindRoom closed, and asking for it shows the CantCreateRoom text
        // instead.
        EnterLobby(2);
        Do("set Core.LanguageConfig.IntContainer(CantCreateRoom) String(0) 该模式不能创建房间");
        Assert.DoesNotContain("[PFBFindRoom]", Show());
        Do("click PFBLobby OnClickFindRoom");
        Assert.Contains("m_TextUI: 该模式不能创建房间", Show());
        Assert.DoesNotContain("[PFBFindRoom]", Show());
    }

    [Fact]
    public void Job18_MicTestView_OpensForTheGateAndItsCallBackRerunsTheJoin()
    {
        // This build is no iPhone: GetMicAvailable lets every action through (jobs 11, 14, 15); the gate's own path:
        EnterLobby();
        // ShowTestDialog opens only PFBMicTest. The join waits until CallBack runs the subscribed
        // JoinRoom, which sends join(0, 1234, 0) and closes the dialog.
        MicCtrler.GetInstance().ShowTestDialog(1234);
        MicCtrler.GetInstance().OnCallBack += RoomCtrler.GetInstance().JoinRoom;
        Engine.Frames(2);
        Assert.Contains("[PFBMicTest]", Show());
        Assert.Empty(CallsOf("Core.RoomManager", "join"));
        MicCtrler.GetInstance().CallBack();
        Engine.Frames(2);
        Assert.Equal(new object[] { 0, 1234, 0 }, CallsOf("Core.RoomManager", "join").Single().Args);
        Assert.DoesNotContain("[PFBMicTest]", Show());
    }
}
