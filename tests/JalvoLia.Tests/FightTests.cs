// The werewolf fight (jobs 19-29): entering the fight, night skills, sheriff, votes, hunter, self-destruct, speaking and chat.
using System.Linq;
using JalvoLia;
using UnityEngine;
using Xunit;

public class FightTests : Play
{
    /// <summary>
    /// Referee object path, used both as the target of every raised event and as its first
    /// argument, and as the object whose recorded calls the tests inspect.
    /// </summary>
    static string R => FightLayout.Referee;

    /// <summary>
    /// Stores a language string under the given key, so views that look text up by that key show
    /// the text given here, and assertions can match it.
    /// </summary>
    static void Text(string key, string text) => NativeCore.Set("Core.LanguageConfig.IntContainer(" + key + ")", "String(0)", text);

    /// <summary>Six seats: 1 werewolf, 2 seer, 3 guardian, 4 witch, 5 hunter, 6 commoner; I sit at mySeat; the fight is entered.</summary>
    static void Fight(int mySeat)
    {
        FightLayout.Lay(mySeat, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfGuardian, EProfession.pfWitch, EProfession.pfHunter, EProfession.pfCommonalty);
        FightLayout.Enter();
    }

    /// <summary>
    /// Sets the fight state in the layout and then raises onStateChange with that id, so the open
    /// views react. FightLayout.State alone only sets the state, and is used where a later result
    /// event drives the views.
    /// </summary>
    static void State(int id)
    {
        FightLayout.State(id);
        Do("raise " + R + " onStateChange " + R + " " + id);
    }

    /// <summary>
    /// Clicks the head icon named by seat number. In this layout seat n belongs to user id 100 + n,
    /// so seat 3 is user 103.
    /// </summary>
    static void ClickHead(int seat) => Do("click PFBFightHeadIconView/HeadIcon" + seat + " OnClick");

    // (the head icon view closes itself once a night skill is used)
    static UIFightPlayerHeadIcon Head(int seat) => Engine.Objects<UIFightHeadIconView>(true).Last().m_HeadIcons[seat - 1];


    /// <summary>
    /// Returns the arguments of the most recent referee call with this name. Last throws if no such
    /// call was recorded, so a missing call fails the test here.
    /// </summary>
    static object[] Args(string member) => NativeCore.Calls(R).Last(c => c.Name == member).Args;

    // ---- 19 enter fight ----

    [Fact]
    public void Job19_EnterFight_LoadsTheRefereeAndShowsMyProfession()
    {
        FightLayout.Lay(2, EProfession.pfWereWolf, EProfession.pfSeer, EProfession.pfCommonalty, EProfession.pfWitch);
        NativeCore.Set("Core.ConfigDataManager.ConfigData(GoodsDefineLibrary.StrCfg).StrContainer(Goods_Werewolf_ShowTickets).StrContainer(DefaultValue).StrContainer(Goods)", "Int(GoldPrice)", 30);
        Text("Your", "你的身份是");
        Text("LookProfessionSeer", "预言家");

        // Raising onNotifyStart on the 5v5 object starts the entry: the scene reports ready, the
        // referee listener is registered, and the waiting view shows the ticket price set above
        // (30).
        Do("raise " + FightLayout.TD5V5 + " onNotifyStart " + FightLayout.TD5V5 + " 0");
        Assert.True(Called("Core.PlayerManager", "reportSceneReady"));
        Assert.True(Called(R, "registerListener"));
        Assert.Contains("m_labShowTicketsPrice: 30", Show());
        Assert.Contains("[PFBWaitingReadyView]", Show());

        Do("raise " + R + " onReady " + R);
        Assert.DoesNotContain("[PFBWaitingReadyView]", Show());
        // User 102 is me at seat 2. The profession enum is passed as its int value because raise
        // arguments are text, and the label joins the "Your" text with the seer text.
        Do("raise " + R + " onNotifyProfession " + R + " 102 " + (int)EProfession.pfSeer);
        Assert.Contains("[PFBNotifyProfession]", Show());
        Assert.Contains("m_labProfession: 你的身份是预言家", Show());

        // Moving to night must close the profession popup and open the night view and the head
        // icons.
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        Assert.DoesNotContain("[PFBNotifyProfession]", Show());
        Assert.Contains("[PFBNightView]", Show());
        Assert.Contains("[PFBFightHeadIconView]", Show());
    }

    // ---- 20 night skills ----

    [Fact]
    public void Job20_SeerChecksAPlayerAtNight()
    {
        Fight(2);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        ClickHead(3);
        // The check is asked first through canCheckBySeer and then made through checkBySeer, both
        // with the clicked user's id.
        Assert.Equal(new object[] { 103 }, Args("canCheckBySeer"));
        Assert.Equal(new object[] { 103 }, Args("checkBySeer"));
        // Only the clicked head gets the mark; seat 4 stays unmarked.
        Assert.True(Head(3).m_imgBite.gameObject.activeSelf);
        Assert.False(Head(4).m_imgBite.gameObject.activeSelf);
    }

    [Fact]
    public void NightSkills_WolfBitesAndTheBiteIsMarkedOnBothHeads()
    {
        Fight(1);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        ClickHead(4);
        Assert.Equal(new object[] { 104 }, Args("bite"));

        // onBite carries the biter (101, me) and the target (104), so both heads are updated: the
        // target's bite image and the biter's position marker.
        Do("raise " + R + " onBite " + R + " 101 104");
        Assert.True(Head(4).m_imgBite.gameObject.activeSelf);
        Assert.True(Head(1).m_imgBitePos.transform.parent.gameObject.activeSelf);
    }

    [Fact]
    public void NightSkills_ARepeatedGuardIsRefusedWithItsHint()
    {
        Fight(3);
        Text("ErrorCode_Werewolf_Guard_Repeat", "不能连续两晚守护同一人");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        // canGuard(104) is stubbed to return the repeat-guard error code. The click must then stop
        // before guard and show the text stored under that error code's key.
        NativeCore.Set(R, "canGuard(104)", JalvoLiaCore.ErrorCode_Werewolf_Guard_Repeat);
        ClickHead(4);
        Assert.False(Called(R, "guard"));
        Assert.Contains("不能连续两晚守护同一人", Show());
        Assert.False(Head(4).m_imgBite.gameObject.activeSelf);

        // Seat 5 has no error stubbed, so the guard goes through and its head is marked.
        ClickHead(5);
        Assert.Equal(new object[] { 105 }, Args("guard"));
        Assert.True(Head(5).m_imgBite.gameObject.activeSelf);
    }

    [Fact]
    public void NightSkills_ADeadPlayerCannotUseASkill()
    {
        Fight(1);
        // With me dead, the head click opens the player info tips instead of asking canBite.
        FightLayout.Kill(1);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        ClickHead(4);
        Assert.False(Called(R, "canBite"));
        Assert.Contains("[PFBPlayerInfoTipsView]", Show());
    }

    // ---- 21 witch ----

    [Fact]
    public void Job21_WitchSavesTheBittenPlayerThenPoisonsAnother()
    {
        Fight(4);
        Text("UseAntidateHint", "{0}号被刀了，要救吗？");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        // The bitten user 103 is shown as seat number 3 in the antidote prompt once the antidote
        // state starts.
        NativeCore.Set(R, "BiteUserIdLastNight", 103);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE);
        Assert.Contains("m_pnlOpenEyes/m_labText: 3号被刀了，要救吗？", Show());

        Do("click PFBNightView/m_pnlOpenEyes OnClickOk");
        Assert.True(Called(R, "useAntidote"));
        // After a successful antidote use the OK button is hidden, so the offer cannot be taken
        // twice.
        Assert.False(View<UIOpenEyes>("PFBNightView/m_pnlOpenEyes").m_btnOk.gameObject.activeSelf);

        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON);
        ClickHead(1);
        Assert.Equal(new object[] { 101 }, Args("poison"));
        Assert.True(Head(1).m_imgBite.gameObject.activeSelf);
    }

    [Fact]
    public void Witch_AnAntidoteRefusedKeepsTheOfferWithTheErrorHint()
    {
        Fight(4);
        Text("ErrorCode_Werewolf_No_Antidote", "解药已用完");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT);
        NativeCore.Set(R, "BiteUserIdLastNight", 103);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE);
        // useAntidote returns an error code here. The error text is shown and the OK button stays
        // visible, so the offer remains open.
        NativeCore.Set(R, "useAntidote", JalvoLiaCore.ErrorCode_Werewolf_No_Antidote);
        Do("click PFBNightView/m_pnlOpenEyes OnClickOk");
        Assert.Contains("解药已用完", Show());
        Assert.True(View<UIOpenEyes>("PFBNightView/m_pnlOpenEyes").m_btnOk.gameObject.activeSelf);
    }

    // ---- 22 run for sheriff ----

    [Fact]
    public void Job22_RunForSheriffAndBeElected()
    {
        Fight(2);
        Text("BeSheriff", "{0}号当选警长");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF);
        Assert.Contains("[PFBRunForSheriffView]", Show());
        Do("click PFBRunForSheriffView OnClickRun");
        // OnClickRun sends runForSheriff(true) and then hides the run button.
        Assert.Equal(new object[] { true }, Args("runForSheriff"));
        Assert.False(View<UIRunForSheriffView>("PFBRunForSheriffView").m_btnRun.gameObject.activeSelf);

        // The player's RunForSheriff flag is set before the event, because the test expects the
        // hands-up image only on the flagged seat 2 and not on seat 3.
        NativeCore.Set(FightLayout.Player(2), "RunForSheriff", true);
        Do("raise " + R + " onRunForSheriff " + R + " 102 true");
        Assert.True(Head(2).m_imgHandsUp.gameObject.activeSelf);
        Assert.False(Head(3).m_imgHandsUp.gameObject.activeSelf);

        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT);
        // rfsrOnlyOne with winner 102 should show the result view naming seat 2. Core.PkUserIds is
        // passed as the path of the PK list.
        Do("raise " + R + " onSherifResult " + R + " " + (int)ERunForSheriffResult.rfsrOnlyOne + " 102 Core.PkUserIds");
        Assert.Contains("[PFBRunForSheriffResultView]", Show());
        Assert.Contains("m_labText: 2号当选警长", Show());
    }

    [Fact]
    public void RunForSheriff_ACandidateGivesUpWhileTheCandidatesSpeak()
    {
        Fight(2);
        NativeCore.Set(FightLayout.Player(2), "RunForSheriff", true);
        // Entering the argue state as a candidate shows the give-up button in place of the run
        // button; giving up sends runForSheriff(false).
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE);
        UIRunForSheriffView view = View<UIRunForSheriffView>("PFBRunForSheriffView");
        Assert.False(view.m_btnRun.gameObject.activeSelf);
        Assert.True(view.m_btnGiveUp.gameObject.activeSelf);
        Do("click PFBRunForSheriffView OnClickGiveUp");
        Assert.Equal(new object[] { false }, Args("runForSheriff"));
        Assert.False(view.m_btnGiveUp.gameObject.activeSelf);
    }

    [Fact]
    public void RunForSheriff_ATieShowsTheTicketsThenThePkCandidates()
    {
        Fight(2);
        Text("SameTicketCount", "平票");
        // The PK list holds users 103 and 104. For a PK result the ticket view comes first, and
        // after 200 frames the label lists seats [4] [3] followed by the tie text.
        NativeCore.Set("Core.PkUserIds", "Int(103)", 1);
        NativeCore.Set("Core.PkUserIds", "Int(104)", 1);
        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT);
        Do("raise " + R + " onSherifResult " + R + " " + (int)ERunForSheriffResult.rfsrPk + " 0 Core.PkUserIds");
        Assert.Contains("[PFBVoteTicketsView]", Show());
        Assert.DoesNotContain("[PFBRunForSheriffResultView]", Show());
        Do("frames 200");
        Assert.Contains("m_labText: [4] [3] 平票", Show());
    }

    // ---- 23 vote ----

    [Fact]
    public void Job23_DayVoteThenTheVotedOutPlayerIsShown()
    {
        Fight(2);
        Text("BeginVoteHint", "请投票");
        Text("VoteOut", "{0}号被投出");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE);
        Assert.Contains("m_labHint: 请投票", Show());
        ClickHead(3);
        Assert.Equal(new object[] { 103 }, Args("canVote"));
        Assert.Equal(new object[] { 103 }, Args("vote"));
        Assert.True(Head(3).m_imgVote.gameObject.activeSelf);

        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT);
        // TopTicketPlayer(0) is stubbed to seat 3's player, whom the vote result names once the
        // ticket view has run for 200 frames.
        NativeCore.Set(R, "TopTicketPlayer(0)", FightLayout.Player(3));
        Do("raise " + R + " onVoteResult " + R + " " + (int)EVoteResult.vrResult + " Core.Tickets false");
        Assert.Contains("[PFBVoteTicketsView]", Show());
        Do("frames 200");
        Assert.Contains("[PFBVoteResultView]", Show());
        Assert.Contains("m_labText: 3号被投出", Show());
    }

    [Fact]
    public void Vote_AHeadClickOutsideAVoteStateCastsNoVote()
    {
        Fight(2);
        // In the argue state a head click casts no vote and only opens the info tips.
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        ClickHead(3);
        Assert.False(Called(R, "canVote"));
        Assert.Contains("[PFBPlayerInfoTipsView]", Show());
    }

    [Fact]
    public void Vote_APlayerBarredFromThisVoteIsToldSo()
    {
        Fight(2);
        Text("CantVoteHint", "你不能投票");
        // DisableVote(0) set on my own player bars me from the vote. Entering the PK vote state
        // must then show the "can't vote" hint instead of the vote prompt.
        NativeCore.Set(FightLayout.Player(2), "DisableVote(0)", true);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_PK);
        Assert.Contains("m_labHint: 你不能投票", Show());
    }

    [Fact]
    public void Vote_ATieNamesEveryPlayerWithTheTopTicketCount()
    {
        Fight(2);
        Text("SameTicketCount", "平票");
        // The top count is 2. Seats 3 and 5 have 2 tickets and are named in the tie label; seat 4
        // with 1 ticket is left out, giving "[5] [3]".
        NativeCore.Set(R, "MaxTicketCount(0)", 2);
        NativeCore.Set(FightLayout.Player(3), "VoteTicketCount(0)", 2);
        NativeCore.Set(FightLayout.Player(5), "VoteTicketCount(0)", 2);
        NativeCore.Set(FightLayout.Player(4), "VoteTicketCount(0)", 1);
        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT);
        Do("raise " + R + " onVoteResult " + R + " " + (int)EVoteResult.vrEqual + " Core.Tickets false");
        Do("frames 200");
        Assert.Contains("m_labText: [5] [3] 平票", Show());
    }

    [Fact]
    public void Vote_NobodyOutWhenEveryoneAbstains()
    {
        Fight(2);
        Text("NobodyOut", "无人出局");
        FightLayout.State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_VOTE_RESULT);
        // vrGiveup means no one was voted out, and after the ticket view the label shows the
        // nobody-out text.
        Do("raise " + R + " onVoteResult " + R + " " + (int)EVoteResult.vrGiveup + " Core.Tickets false");
        Do("frames 200");
        Assert.Contains("m_labText: 无人出局", Show());
    }

    // ---- 24 speak order ----

    [Fact]
    public void Job24_SheriffChoosesTheSpeakOrder()
    {
        Fight(2);
        NativeCore.Set(FightLayout.Player(2), "Sheriff", true);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER);
        Assert.Contains("[PFBSheriffMakeOrderView]", Show());
        // The left button chooses the anticlockwise order, and the view closes after sending it.
        Do("click PFBSheriffMakeOrderView OnClickLeft");
        Assert.Equal(new object[] { (int)ESpeakOrder.soAntiClock }, Args("makeSpeakOrder"));
        Assert.DoesNotContain("[PFBSheriffMakeOrderView]", Show());
    }

    [Fact]
    public void SpeakOrder_OnlyTheSheriffIsAsked()
    {
        Fight(2);
        // The sheriff is seat 3, not me at seat 2, so entering the make-order state opens no view
        // for me.
        NativeCore.Set(FightLayout.Player(3), "Sheriff", true);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER);
        Assert.DoesNotContain("[PFBSheriffMakeOrderView]", Show());
    }

    // ---- 25 sheriff badge ----

    [Fact]
    public void Job25_SheriffHandsTheBadgeOn()
    {
        Fight(2);
        Text("MoveSheriff", "请移交警徽");
        Text("BeSheriff", "{0}号当选警长");
        NativeCore.Set(FightLayout.Player(2), "Sheriff", true);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING);
        Assert.Contains("m_labText: 请移交警徽", Show());
        // As sheriff in the move state, clicking seat 4 first asks canMoveSheriff and then calls
        // moveSheriff with 104.
        ClickHead(4);
        Assert.Equal(new object[] { 104 }, Args("canMoveSheriff"));
        Assert.Equal(new object[] { 104 }, Args("moveSheriff"));

        // The sheriff-change notice closes the move view and names the new sheriff's seat.
        Do("raise " + R + " onNotifySheriffChange " + R + " 104");
        Assert.DoesNotContain("[PFBMoveSheriffView]", Show());
        Assert.Contains("[PFBSheriffChangeView]", Show());
        Assert.Contains("m_labText: 4号当选警长", Show());
    }

    [Fact]
    public void SheriffBadge_TornUpLeavesNoSheriff()
    {
        Fight(2);
        Text("NoSheriff", "没有警长");
        Text("TextTearUpTheBadge", "警徽被撕毁");
        // A sheriff id of -1 means no sheriff. The view shows both the no-sheriff text and the
        // badge-torn text.
        Do("raise " + R + " onNotifySheriffChange " + R + " -1");
        Assert.Contains("m_labText: 没有警长", Show());
        Assert.Contains("警徽被撕毁", Show());
    }

    // ---- 26 hunter ----

    [Fact]
    public void Job26_HunterShootsAtSunrise()
    {
        Fight(5);
        Text("TextNumber", "号");
        Text("TextTheHunterShot", "猎人开枪带走了{0}号");
        // As the hunter at seat 5 before sunrise, clicking seat 1 shoots user 101.
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE);
        ClickHead(1);
        Assert.Equal(new object[] { 101 }, Args("shot"));

        Do("raise " + R + " onShot " + R + " 101");
        Assert.Contains("[PFBSunRiseView]", Show());
        // The sunrise text is the hunter's seat plus the "TextNumber" text, followed by the
        // formatted shot text naming seat 1.
        Assert.Contains("5号猎人开枪带走了1号", Show());
    }

    // ---- 27 self-destruct ----

    [Fact]
    public void Job27_WerewolfSelfDestructs()
    {
        Fight(1);
        Text("WolfSuicideConfirm", "确定要自爆吗？");
        Text("TextSuicide", "{0}号狼人自爆");
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Assert.True(View<UIFightView>("PFBFight").m_btnSuicide.gameObject.activeSelf);
        // The suicide button only opens a confirm dialog; suicide is sent when the first dialog
        // button (OnClick0) is pressed.
        Do("click PFBFight OnClickSuicide");
        Assert.Contains("确定要自爆吗？", Show());
        Assert.False(Called(R, "suicide"));
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick0");
        Assert.True(Called(R, "suicide"));

        Do("raise " + R + " onNotifySuicide " + R + " 101");
        Assert.Contains("1号狼人自爆", Show());
        // After onNotifySuicide the referee controller records user 101 as having self-destructed.
        Assert.True(RefereeCtrler.GetInstance().IsSuicide(101));
    }

    /// <summary>
    /// Seat 2 is the living seer and seat 1 is a dead werewolf; in both cases the suicide button
    /// stays hidden.
    /// </summary>
    [Theory]
    [InlineData(2, false)]
    [InlineData(1, true)]
    public void SelfDestruct_OnlyALivingWerewolfMay(int mySeat, bool dead)
    {
        Fight(mySeat);
        if (dead) FightLayout.Kill(mySeat);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Assert.False(View<UIFightView>("PFBFight").m_btnSuicide.gameObject.activeSelf);
    }

    [Fact]
    public void SelfDestruct_NotDuringLastWords()
    {
        Fight(1);
        // A living werewolf still gets no suicide button during last words.
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD);
        Assert.False(View<UIFightView>("PFBFight").m_btnSuicide.gameObject.activeSelf);
    }

    // ---- 28 speaking ----

    [Fact]
    public void Job28_MyTurnToSpeakOpensTheMicUntilIStop()
    {
        Fight(2);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        // onBeginSpeak with my own id opens my mic, marks my head as speaking and shows the
        // stop-speak button.
        Do("raise " + R + " onBeginSpeak " + R + " 102");
        Assert.True(MicOpen());
        Assert.True(Head(2).m_imgSpeaking.gameObject.activeSelf);
        UIFightView fight = View<UIFightView>("PFBFight");
        Assert.True(fight.m_btnStopSpeak.gameObject.activeSelf);

        Do("click PFBFight OnClickStopSpeak");
        Assert.True(Called(R, "stopSpeak"));
        // The stop click only sends stopSpeak. The mic closes and the speaking mark clears when
        // onEndSpeak arrives.
        Do("raise " + R + " onEndSpeak " + R + " 102");
        Assert.False(MicOpen());
        Assert.False(Head(2).m_imgSpeaking.gameObject.activeSelf);
    }

    [Fact]
    public void Speaking_AnotherPlayersTurnLeavesMyMicClosedAndLetsMeSendGifts()
    {
        Fight(2);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 103");
        Assert.False(MicOpen());
        Assert.True(Head(3).m_imgSpeaking.gameObject.activeSelf);
        UIFightView fight = View<UIFightView>("PFBFight");
        Assert.False(fight.m_btnStopSpeak.gameObject.activeSelf);
        Assert.True(fight.m_btnFlower.interactable);
    }

    [Fact]
    public void Voice_SpeakerAndMicTogglesTheLowVoiceHintAndTheFixThatRejoinsTheRoom()
    {
        Fight(2);
        Text("TextVoiceLow", "声音太小");
        Text("TextTooQuick", "操作太快");
        // The toggle value is set first, and OnValueChange then reads it. Here the speaker is
        // turned off and the mic turned on.
        Do("click PFBFight/Speaker/m_togSpeaker set_isOn false");
        Do("click PFBFight/Speaker OnValueChange");
        Assert.False(Open("m_bSpeakerOpen"));
        Do("click PFBFight/MicVol/m_togVol set_isOn true");
        Do("click PFBFight/MicVol OnValueChange");
        Assert.True(MicOpen());

        // 自己发言10秒没有声音：提示声音太小，并打开扬声器
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 102");
        // After 450 frames of my turn there is no low-voice hint yet; after 550 there is one, and
        // the speaker is back on. The threshold lies between the two.
        Do("frames 450");
        Assert.DoesNotContain("声音太小", Show());
        Do("frames 100");
        Assert.Contains("声音太小", Show());
        Assert.True(Open("m_bSpeakerOpen"));

        // 语音修复：确认后重新进入对局的语音房间；15秒内再修复只提示太快
        Do("frames 250");
        // The voice helper action asks for confirmation. The first button rejoins NormalRoom,
        // which becomes the current room two frames later.
        Do("click PFBFight/VoiceHelper OnClickFix");
        Do("click PFBDialogView/m_CurrentRoot/m_Template(Clone) OnClick0");
        Assert.Equal("NormalRoom", GVoice.GetInstance().m_LastEnterRoom);
        Do("frames 2");
        Assert.Equal("NormalRoom", GVoice.GetInstance().m_CurRoomName);
        // A second use right after the first shows the too-quick text instead of rejoining.
        Do("click PFBFight/VoiceHelper OnClickFix");
        Assert.Contains("m_TextUI: 操作太快", Show());
    }

    /// <summary>
    /// Reads a private bool field of the GVoice singleton by reflection. If the field name does not
    /// exist, GetField returns null and the call throws.
    /// </summary>
    static bool Open(string field) => (bool)typeof(GVoice).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(GVoice.GetInstance());

    static bool MicOpen() => Open("m_bMicOpen");

    // ---- 29 fight chat ----

    const string PublicChannel = "Core.ChatManager.ChannelByType(9)";   // cctGeneral2
    const string GhostChannel = "Core.ChatManager.ChannelByType(10)";   // cctGeneral3

    /// <summary>
    /// Types the text into the chat panel's input and then triggers the send, the same two steps a
    /// player would take.
    /// </summary>
    static void Say(string text)
    {
        Do("type PFBFight/m_CommonalityChatPanel _chatInputUI " + text);
        Do("click PFBFight SendChatMsg");
    }

    [Fact]
    public void Job29_TheSpeakerSendsAChatMessage()
    {
        Fight(2);
        // Each chat test raises onRestored before entering the argue state.
        Do("raise " + R + " onRestored " + R);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 102");
        Say("我是预言家");
        Assert.Equal(new object[] { "我是预言家" }, NativeCore.Calls(PublicChannel).Last(c => c.Name == "send").Args);

        NativeCore.Set("Core.ChatMsg", "Text", "我是预言家");
        NativeCore.Set("Core.ChatMsg", "SenderUserId", 102);
        // A message received on the public channel from sender 102 is shown in the chat.
        Do("raise " + PublicChannel + " onReceived " + PublicChannel + " Core.ChatMsg");
        Assert.Contains("我是预言家", Show());
    }

    [Fact]
    public void Chat_ALivingPlayerWhoIsNotSpeakingIsRefused()
    {
        Text("CantSendChatMsg", "现在不能发言");
        Fight(2);
        Do("raise " + R + " onRestored " + R);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 103");
        // A living player who is not the current speaker is refused: nothing is sent, and the
        // cannot-send text is shown.
        Say("插一句");
        Assert.False(Called(PublicChannel, "send"));
        Assert.Contains("现在不能发言", Show());
    }

    [Fact]
    public void Chat_ADeadPlayerTalksInTheGhostChannel()
    {
        Fight(2);
        FightLayout.Kill(2);
        Do("raise " + R + " onRestored " + R);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 103");
        Say("我是被刀的");
        Assert.False(Called(PublicChannel, "send"));
        Assert.Equal(new object[] { "我是被刀的" }, NativeCore.Calls(GhostChannel).Last(c => c.Name == "send").Args);
    }

    [Fact]
    public void Chat_MessagesFasterThanTheTimeLimitAreHeldBack()
    {
        // The chat time limit of 2 is configured before the fight is entered.
        NativeCore.Set("Core.ConfigDataManager.ConfigData(Misc.StrCfg)", "Float(ChatTimeLimited)", 2f);
        Fight(2);
        Text("ChatSendTimeLimited", "发言太快了");
        Do("raise " + R + " onRestored " + R);
        State(JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE);
        Do("raise " + R + " onBeginSpeak " + R + " 102");
        // 150 frames pass before the first message. The second, sent straight after it, is held
        // back with the too-fast text. After 100 more frames the third is sent, so exactly one
        // send precedes it.
        Do("frames 150");
        Say("第一句");
        Say("第二句");
        Assert.Single(NativeCore.Calls(PublicChannel), c => c.Name == "send");
        Assert.Contains("发言太快了", Show());
        Do("frames 100");
        Say("第三句");
        Assert.Equal(new object[] { "第三句" }, NativeCore.Calls(PublicChannel).Last(c => c.Name == "send").Args);
    }
}
