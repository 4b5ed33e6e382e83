// A werewolf fight as the server lays it out in the core stand-in: my account, the ScriptCtrlerDict config that
// lists "Referee" as a script ctrler, the referee entity in the scene's entity container (its define "Referee"),
// and the seats read by RefereeCtrler through getRefereeCtrler(entity): getWerewolfPlayerCount and
// getWerewolfPlayerByIndex/ByPos/ByUserId. Seat n (1-based, the number the views show) has Pos n-1 and UserId 100+n.
using System;
using System.Reflection;
using JalvoLia;

internal static class FightLayout
{
    /// <summary>The referee ctrler's path from the core (getRefereeCtrler(entity)), for set/raise commands.</summary>
    public static string Referee { get; private set; }

    /// <summary>The fight's path from the core (getFightSystem().getTD5V5()): onNotifyStart opens PFBFight.</summary>
    public const string TD5V5 = "Core.FightSystem.TD5V5";

    /// <summary>
    /// Empty until Lay runs, so Player before any Lay throws IndexOutOfRangeException.
    /// </summary>
    static IntPtr[] s_Players = new IntPtr[0];

    /// <summary>
    /// Seat 3 has UserId 103. Records and account ids elsewhere use the same 100+seat rule.
    /// </summary>
    public static int UserId(int seat) => 100 + seat;

    /// <summary>
    /// Seats are 1-based: seat 1 is s_Players[0]. Seat 0, or a seat past the last profession,
    /// throws.
    /// </summary>
    public static IntPtr Player(int seat) => s_Players[seat - 1];

    /// <summary>Lays out a fight with one seat per profession; I sit at mySeat. Everyone alive, state INIT, vote index 0.</summary>
    public static void Lay(int mySeat, params EProfession[] professions)
    {
        // The tests run in one process and the engine resets without messages, so no OnDestroy took the last test's
        // views off the static RefereeCtrler and ChatManager events: start the fight from fresh ones.
        typeof(RefereeCtrler).GetField("m_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(ChatManager).GetField("OnReceivedMsg", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        NativeCore.Set("Core.Account", "UserId", UserId(mySeat));
        // Without Referee listed as a script ctrler in this config, getRefereeCtrler(entity) would
        // not be looked up for the entity below.
        NativeCore.Set("Core.ConfigDataManager.ConfigData(ScriptCtrlerDict.StrCfg)", "Bool(Referee)", true);

        // 裁判实体：定义名Referee，已初始化
        IntPtr define = NativeCore.NewObject("IElementDefine");
        NativeCore.Set(define, "Name", "Referee");
        IntPtr entity = NativeCore.NewObject("IEntity");
        NativeCore.Set(entity, "Name", "Referee");
        NativeCore.Set(entity, "Id", 1);
        NativeCore.Set(entity, "hasInited", true);
        NativeCore.Set(entity, "Define(Referee)", define);
        NativeCore.Add("Core.Scene.EntityContainer", entity);

        // The path carries the entity's pointer value, so each Lay gets a new path and replaces
        // the previous fight's referee.
        Referee = "Core.RefereeCtrler(" + entity.ToInt64() + ")";
        NativeCore.Set(Referee, "WerewolfPlayerCount", professions.Length);
        NativeCore.Set(Referee, "NormalChatRoom", "NormalRoom");
        NativeCore.Set(Referee, "WerewolfChatRoom", "WolfRoom");
        // Replaced on every Lay, so Player(seat) never returns a seat from an earlier test.
        s_Players = new IntPtr[professions.Length];
        for (int i = 0; i < professions.Length; i++)
        {
            int seat = i + 1;
            IntPtr player = NativeCore.NewObject("CWereWolfPlayer");
            NativeCore.Set(player, "UserId", UserId(seat));
            NativeCore.Set(player, "Pos", i);
            NativeCore.Set(player, "Profession", (int)professions[i]);
            NativeCore.Set(player, "HeadIcon", "HeadIcon001");
            IntPtr scenePlayer = NativeCore.NewObject("CCtrlerScenePlayer");
            IntPtr baseInfo = NativeCore.NewObject("CCtrlerCustomScenePlayer");
            NativeCore.Set(baseInfo, "NickName", "Player" + seat);
            NativeCore.Set(baseInfo, "HeroDefineName", "Tiger");
            NativeCore.Set(scenePlayer, "Base", baseInfo);
            NativeCore.Set(player, "ScenePlayer", scenePlayer);
            // The same player is set under index, pos and UserId, and index and pos are both i.
            // Lookups by any of the three must agree.
            NativeCore.Set(Referee, "WerewolfPlayerByIndex(" + i + ")", player);
            NativeCore.Set(Referee, "WerewolfPlayerByPos(" + i + ")", player);
            NativeCore.Set(Referee, "WerewolfPlayerByUserId(" + UserId(seat) + ")", player);
            s_Players[i] = player;
        }
    }

    /// <summary>Marks the seat dead (isDead).</summary>
    public static void Kill(int seat) => NativeCore.Set(Player(seat), "Dead", true);

    /// <summary>The referee's state as getState() returns it (a JalvoLiaCore.WEREWOLF_FIGHT_STATE_* value).</summary>
    public static void State(int id) => NativeCore.Set(Referee, "State", id);

    /// <summary>The server starts the fight (PFBFight opens and loads the scene: the referee gets its Referee
    /// component), then the referee is ready (head icons).</summary>
    public static void Enter()
    {
        // Order matters: onNotifyStart opens PFBFight and loads the scene, which gives the referee
        // its component. onReady before that would reach no Referee component.
        Commands.Run("raise " + TD5V5 + " onNotifyStart " + TD5V5 + " 0");
        Commands.Run("raise " + Referee + " onReady " + Referee);
    }
}
