/*
 * Holds the record of one finished werewolf game in a key-value container and answers lookups from
 * it, as a shared singleton. Init must run first to create the container, and it only does so
 * while the application is playing. RefreshData then fills the container, either by parsing a
 * replay string or by copying a live container, and calls Refresh to rebuild the player list and
 * split it into wolf and good camps. Player rows come from FightResultPlayerVisitor, which pushes
 * each entry into the singleton's list. Per-day queries use the day number as a top-level key.
 */
using System.Collections;
using JalvoLia;

public class FightResultCtrler
{
    static FightResultCtrler m_Instance;

    /// <summary>
    /// Top-level container holding per-day sub-containers keyed by day number, plus the players,
    /// result and game-over keys read below. Init creates it, RefreshData fills it and Clear
    /// destroys it.
    /// </summary>
    IIntKeyValueContainer m_FightData;   // 录像数据
    /// <summary>
    /// Set to true by RefreshData(string) and to false by RefreshData(IIntKeyValueContainer).
    /// </summary>
    bool m_IsReplayData;                //是否是录像数据
    /// <summary>
    /// Every player read by the visitor. The two camp lists below hold the same rows split by
    /// profession, and Refresh rebuilds all three together.
    /// </summary>
    ArrayList m_Players = new ArrayList();  // 对局内所有玩家数据
    ArrayList m_WolfPlayers = new ArrayList();  // 狼人阵营玩家
    ArrayList m_GoodPlayers = new ArrayList();  // 好人阵营玩家

    #region 对局玩家信息

    /// <summary>
    /// Walks the players sub-container, taking each key as the user id and each value as that
    /// player's field container. The built row goes into the singleton's list, not into a list held
    /// by the visitor.
    /// </summary>
    class FightResultPlayerVisitor : IIntKeyValueContainerVisitor
    {
        public override bool OnAccept(int Key, IIntKeyValueContainer Value)
        {
            SFightResultPlayer Player = new SFightResultPlayer();
            Player.UserId = Key;
            Player.DeadDay = Value.getInt(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_DEAD_DAY);
            Player.Profession = (EProfession)Value.getInt(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_PROFESSION);
            Player.Pos = Value.getInt(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_POS);
            Player.Nickname = Value.getString(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_NICKNAME);
            Player.HeadIcon = Value.getString(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_HEAD_ICON);
            Player.bIsAdVip = Value.getBool(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_AD_VIP);
            Player.bIsVip = Value.getBool(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_VIP);

            // Goes through GetInstance, so the rows land in the shared instance even if some other
            // FightResultCtrler started the walk.
            FightResultCtrler.GetInstance().AddPlayer(Player);

            return true;
        }
    }

    #endregion

    public FightResultCtrler()
    {

    }

    /// <summary>
    /// Creates the shared instance on the first call and returns that same one afterwards. The
    /// constructor is public, but FightResultPlayerVisitor only writes into this shared instance.
    /// </summary>
    public static FightResultCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new FightResultCtrler();
        }
        return m_Instance;
    }

    public bool IsHaveData
    {
        get
        {
            // True only when the container exists and holds at least one entry.
            return (!m_FightData.IsNull && m_FightData.isEmpty() == false);
        }
    }
    
    /// <summary>
    /// Tests the camp from the first profession's side: a werewolf matches only a werewolf, and any
    /// non-werewolf matches any other non-werewolf. For example, (pfWereWolf, pfWereWolf) is true
    /// and (pfWereWolf, other) is false. (other, pfWereWolf) is false, and two different non-wolf
    /// professions give true.
    /// </summary>
    public bool isSameUnion(EProfession Profession1, EProfession Profession2)
    {
        if (Profession1 == EProfession.pfWereWolf)  // 自己是狼人 
        {
            return (Profession1 == Profession2) ? true : false;
        }
        else    // 自己是好人
        {
            return (Profession2 != EProfession.pfWereWolf) ? true : false;
        }
    }

    #region 玩家数据

    /// <summary>
    /// Searches m_Players in order and stops at the first matching id. When no row has the id, a
    /// freshly constructed SFightResultPlayer is returned instead.
    /// </summary>
    public SFightResultPlayer GetPlayerByUserId(int UserId)    // 通过玩家id获取玩家数据
    {
        SFightResultPlayer ResultPlayer = new SFightResultPlayer();
        for( int i = 0; i < m_Players.Count; ++i)
        {
            SFightResultPlayer Player = (SFightResultPlayer)m_Players[i];
            if (Player.UserId == UserId)
            {
                ResultPlayer = Player;
                break;
            }
        }

        return ResultPlayer;
    }

    public int GetPlayerCount()
    {
        return m_Players.Count;
    }

    public int GetGoodPlayerCount()
    {
        return m_GoodPlayers.Count;
    }

    /// <summary>
    /// Index into the good-camp list built by Refresh, from 0 to GetGoodPlayerCount() - 1.
    /// GetWolfPlayerByIndex works the same way on the wolf list.
    /// </summary>
    public SFightResultPlayer GetGoodPlayerByIndex(int Index)
    {
        return (SFightResultPlayer)m_GoodPlayers[Index];
    }

    public int GetWolfPlayerCount()
    {
        return m_WolfPlayers.Count;
    }

    public SFightResultPlayer GetWolfPlayerByIndex(int Index)
    {
        return (SFightResultPlayer)m_WolfPlayers[Index];
    }

    /// <summary>
    /// Returns the first player whose Pos matches. With no match it falls back to the first row of
    /// m_Players, and on an empty list the ArrayList indexer throws ArgumentOutOfRangeException.
    /// </summary>
    public SFightResultPlayer GetPlayerByPos(int Pos)    // 游戏中根据位置得到该玩家数据
    {
        for (int i = 0; i < m_Players.Count; ++i)
        {
            SFightResultPlayer Player = (SFightResultPlayer)m_Players[i];
            if (Player.Pos == Pos)
            {
                return Player;
            }
        }

        return (SFightResultPlayer)m_Players[0];
    }

    public SFightResultPlayer GetPlayerByIndex(int Index)
    {
        return (SFightResultPlayer)m_Players[Index];
    }

    public void AddPlayer(SFightResultPlayer Player)
    {
        m_Players.Add(Player);
    }
    #endregion

    #region 数据刷新

    /// <summary>
    /// Replay path. It marks the data as a replay and empties the container before parsing, so keys
    /// from an earlier game don't survive. Then it rebuilds the player lists.
    /// </summary>
    public void RefreshData(string FightData)
    {
        m_IsReplayData = true;
        m_FightData.clear();
        m_FightData.loadFromString(FightData);
        Refresh();
    }

    void Refresh()
    {
        // All three lists are cleared first because the visitor only appends. Without this, a
        // second refresh would list every player twice.
        m_Players.Clear();
        m_GoodPlayers.Clear();
        m_WolfPlayers.Clear();
        IIntKeyValueContainer PlayerContainer = m_FightData.getIntContainer(JalvoLiaCore.WEREWOLF_RECORD_PLAYERS);
        FightResultPlayerVisitor PlayerVisitor = new FightResultPlayerVisitor();
        // Each entry reaches AddPlayer through the visitor, so after this call m_Players holds one
        // row per key in the players container.
        PlayerContainer.iterator(PlayerVisitor);

        // Splits by profession: pfWereWolf goes to the wolf camp and every other profession to the
        // good camp, in line with isSameUnion.
        for (int i = 0; i < GetPlayerCount(); ++i )
        {
            SFightResultPlayer Player = GetPlayerByIndex(i);
            if(Player.Profession == EProfession.pfWereWolf)
            {
                m_WolfPlayers.Add(Player); 
            }
            else
            {
                m_GoodPlayers.Add(Player);
            }
        }
    }

    public bool IsReplayData()
    {
        return m_IsReplayData;
    }

    /// <summary>
    /// Live path. It marks the data as not a replay and copies the given container into
    /// m_FightData, which Init must already have created.
    /// </summary>
    public void RefreshData(IIntKeyValueContainer FightData)
    {
        m_IsReplayData = false;
        m_FightData.copy(FightData);
        Refresh();
    }
    #endregion

    #region 对局重播数据

    public EWerewolfFightResult GetFightResult()
    {
        return (EWerewolfFightResult)m_FightData.getInt(JalvoLiaCore.WEREWOLF_RECORD_RESULT);
    }

    /// <summary>
    /// Each single-id per-day getter below has the same shape. The day number is looked up as a
    /// top-level key, a missing day yields 0, and otherwise the named field is read from that day's
    /// sub-container.
    /// </summary>
    public int GetBiteUserId(int Day)
    {
        IIntKeyValueContainer BiteData = m_FightData.getIntContainer(Day);
        if (BiteData.IsNull)
        {
            return 0;
        }
        return BiteData.getInt(JalvoLiaCore.WEREWOLF_RECORD_BITE);
    }

    public int GetSuicideUserId(int Day)
    {
        IIntKeyValueContainer SuicideData = m_FightData.getIntContainer(Day);
        if (SuicideData.IsNull)
        {
            return 0;
        }
        return SuicideData.getInt(JalvoLiaCore.WEREWOLF_RECORD_SUICIDE);
    }

    public int GetSeerCheckUserId(int Day)
    {
        IIntKeyValueContainer SeerCheckData = m_FightData.getIntContainer(Day);
        if (SeerCheckData.IsNull)
        {
            return 0;
        }
        return SeerCheckData.getInt(JalvoLiaCore.WEREWOLF_RECORD_SEER_CHECK);
    }

    public int GetAntidoteUserId(int Day)
    {
        IIntKeyValueContainer AntidoteData = m_FightData.getIntContainer(Day);
        if (AntidoteData.IsNull)
        {
            return 0;
        }
        return AntidoteData.getInt(JalvoLiaCore.WEREWOLF_RECORD_ANTIDOTE);
    }

    public int GetPosionUserId(int Day)
    {
        IIntKeyValueContainer PosionData = m_FightData.getIntContainer(Day);
        if (PosionData.IsNull)
        {
            return 0;
        }
        return PosionData.getInt(JalvoLiaCore.WEREWOLF_RECORD_POISON);
    }

    public int GetGuardUserId(int Day)
    {
        IIntKeyValueContainer GuardData = m_FightData.getIntContainer(Day);
        if (GuardData.IsNull)
        {
            return 0;
        }
        return GuardData.getInt(JalvoLiaCore.WEREWOLF_RECORD_GUARD);
    }

    public int GetShotUserId(int Day)
    {
        IIntKeyValueContainer ShotData = m_FightData.getIntContainer(Day);
        if (ShotData.IsNull)
        {
            return 0;
        }

        return ShotData.getInt(JalvoLiaCore.WEREWOLF_RECORD_SHOT);
    }

    public int GetBeSheriffUserId(int Day)
    {
        IIntKeyValueContainer BeSheriffData = m_FightData.getIntContainer(Day);
        if (BeSheriffData.IsNull)
        {
            return 0;
        }

        return BeSheriffData.getInt(JalvoLiaCore.WEREWOLF_RECORD_BE_SHERIFF);
    }

    /// <summary>
    /// Tells whether the record has data for a day and clock phase. A day with no sub-container
    /// gives false. On the day the game ended, only the phase it ended in gives true, and any other
    /// stored day gives true. Example: game over on day 3 in phase X, with days 2 and 3 stored.
    /// ExistData(3, X) is true, ExistData(3, Y) is false and ExistData(2, Y) is true.
    /// </summary>
    public bool ExistData(int Day, ERoundTheClock RTC)
    {
        if(m_FightData.getIntContainer(Day).IsNull)
        {
            return false;
        }

        int OverDay = m_FightData.getInt(JalvoLiaCore.WEREWOLF_RECORD_OVER_DAY);
        ERoundTheClock OverRTC = (ERoundTheClock)m_FightData.getInt(JalvoLiaCore.WEREWOLF_RECORD_OVER_RTC);
        if(OverDay == Day)
        {
            if(OverRTC == RTC)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Collects user ids from the day's run-for-sheriff sub-container through CUserIdVisitor. If
    /// the day or that sub-container is missing, the visitor's list is returned without any visit.
    /// </summary>
    public ArrayList GetRunForSheriffUserIds(int Day)
    {
        CUserIdVisitor UserIdVisitor = new CUserIdVisitor();

        IIntKeyValueContainer DayData = m_FightData.getIntContainer(Day);
        if(DayData.IsNull)
        {
            return UserIdVisitor.m_UserIds;
        }

        IIntKeyValueContainer RunForSheriffData = DayData.getIntContainer(JalvoLiaCore.WEREWOLF_RECORD_RUN_FOR_SHERIFF);
        if(RunForSheriffData.IsNull == false)
        {
            RunForSheriffData.iterator(UserIdVisitor);
        }

        return UserIdVisitor.m_UserIds;
    }

    /// <summary>
    /// Same pattern as GetRunForSheriffUserIds, but over the dead-in-night sub-container.
    /// </summary>
    public ArrayList GetDeadInNightUserIds(int Day)
    {
        CUserIdVisitor UserIdVisitor = new CUserIdVisitor();

        IIntKeyValueContainer DayData = m_FightData.getIntContainer(Day);
        if (DayData.IsNull)
        {
            return UserIdVisitor.m_UserIds;
        }

        IIntKeyValueContainer DeadInNightData = DayData.getIntContainer(JalvoLiaCore.WEREWOLF_RECORD_DEAD_IN_NIGHT);
        if (DeadInNightData.IsNull == false)
        {
            DeadInNightData.iterator(UserIdVisitor);
        }

        return UserIdVisitor.m_UserIds;
    }

    public int GetSheriffMoveUserId(int Day)
    {
        IIntKeyValueContainer SheriffMoveData = m_FightData.getIntContainer(Day);
        if(SheriffMoveData.IsNull)
        {
            return 0;
        }
        return SheriffMoveData.getInt(JalvoLiaCore.WEREWOLF_RECORD_SHERIFF_MOVE);
    }

    public int GetDeadVoteUserId(int Day)
    {
        IIntKeyValueContainer DeadVoteData = m_FightData.getIntContainer(Day);
        if(DeadVoteData.IsNull)
        {
            return 0;
        }
        return DeadVoteData.getInt(JalvoLiaCore.WEREWOLF_RECORD_DEAD_VOTE);
    }

    /// <summary>
    /// Subtracts two from the number of top-level entries. For example, a container with 7
    /// top-level entries reports 5 days.
    /// </summary>
    public int GetDayCount()            // 对局天数
    {
        return m_FightData.getCount() - 2;
    }

    #endregion

    #region 数据操作

    /// <summary>
    /// Creates the container only while the application is playing, so RefreshData and every getter
    /// depend on Init having run in play mode first.
    /// </summary>
    public void Init()
    {
        if (UnityEngine.Application.isPlaying)
        {
            m_FightData = JalvoLiaCore.getValueContainerManager().createIntKeyContainer();
        }
    }

    /// <summary>
    /// Returns the container to the manager and marks the handle null, so the IsNull checks in
    /// IsHaveData and here treat it as gone. Refilling it needs Init to run again.
    /// </summary>
    public void Clear()
    {
        if (!m_FightData.IsNull && UnityEngine.Application.isPlaying)
        {
            JalvoLiaCore.getValueContainerManager().destroyIntKeyContainer(m_FightData);
            m_FightData.SetNull();
        }
    }

    #endregion
}
