/*
 * Pages through the local player's fight records using the core's fight record manager, which
 * calls back into this listener. Refresh asks the manager to prepare; onPrepare clears the cache,
 * reads the page count and asks for page 0 through MoreData. Each onPageChange caches the briefs
 * by record id and raises OnPageChange, and further MoreData calls fetch the following pages.
 * QueryFightRecord requests one record's shared data, which onQueryFightRecordShared copies into
 * the cached model before raising OnDataChange.
 */
using System;
using System.Collections.Generic;
using JalvoLia;

/// <summary>
/// 战绩管理：分页获取自己的对局记录，按记录查询对局详情
/// </summary>
public class FightHistoryManager : IFightRecordManagerListener
{
    /// <summary>
    /// 一条对局记录
    /// </summary>
    private class FightHistoryModel : IFightHistoryModel
    {
        /// <summary>
        /// Position in the order records were cached, taken from the dictionary's count when the
        /// model is built.
        /// </summary>
        public int Index { get; set; }
        public int RecordId { get; set; }
        /// <summary>
        /// 对局数据（回放用，由FightResultCtrler.RefreshData读取）
        /// </summary>
        public string KeyID { get; set; }
        public bool IsWin { get; set; }
        public EProfession Profession { get; set; }
        public string Date { get; set; }
        public string Other { get; set; }
    }

    public static FightHistoryManager Instance { get; private set; }

    /// <summary>
    /// 开始获取记录（清空旧数据）
    /// </summary>
    public static event Action OnPrepare;
    /// <summary>
    /// 新的一页记录
    /// </summary>
    public static event Action<IList<IFightHistoryModel>> OnPageChange;
    /// <summary>
    /// 记录详情更新，参数为记录ID
    /// </summary>
    public static event Action<int> OnDataChange;

    /// <summary>
    /// 已获取的页数
    /// </summary>
    public int CurrentTotalPage { get; private set; }
    /// <summary>
    /// 总页数
    /// </summary>
    public int TotalPageCount { get; private set; }

    /// <summary>
    /// Holds every fetched record keyed by record id and is cleared on each prepare; a record id
    /// that arrives twice keeps the later model.
    /// </summary>
    public Dictionary<int, IFightHistoryModel> DicFightHistorys = new Dictionary<int, IFightHistoryModel>();

    public static void Init()
    {
        if (Instance != null) return;

        Instance = new FightHistoryManager();
        IFightRecordManager Manager = JalvoLiaCore.getCore().getFightRecordManager();
        // Registers only when the core returns a non-null manager, so Instance can exist without
        // ever receiving callbacks.
        if (!Manager.IsNull)
        {
            Manager.registerListener(Instance);
        }
    }

    public static void Uninit()
    {
        if (Instance == null) return;

        IFightRecordManager Manager = JalvoLiaCore.getCore().getFightRecordManager();
        if (!Manager.IsNull)
        {
            Manager.unregisterListener(Instance);
        }
        Instance = null;
    }

    /// <summary>
    /// 重新获取记录
    /// </summary>
    public void Refresh()
    {
        // A failure shows its error text at once; a success is answered later through onPrepare.
        int ErrorCode = JalvoLiaCore.getCore().getFightRecordManager().prepare();
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    /// <summary>
    /// 获取下一页
    /// </summary>
    public void MoreData()
    {
        // CurrentTotalPage counts the pages fetched, so it is also the zero-based index of the
        // next page. For example, after pages 0 and 1 it is 2, and page 2 is requested while 2 <
        // TotalPageCount.
        if (CurrentTotalPage < TotalPageCount)
        {
            JalvoLiaCore.getCore().getFightRecordManager().setCurrentPage(CurrentTotalPage);
        }
    }

    /// <summary>
    /// 查询一条记录的详情
    /// </summary>
    public void QueryFightRecord(int RecordId)
    {
        int ErrorCode = JalvoLiaCore.getCore().getFightRecordManager().queryFightRecordShared(RecordId);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    public override void onPrepare(IFightRecordManager pFightRecordManager)
    {
        // Resetting before raising OnPrepare lets listeners empty their lists. The MoreData call
        // below then asks for page 0, unless the total page count is 0.
        DicFightHistorys.Clear();
        CurrentTotalPage = 0;
        TotalPageCount = pFightRecordManager.getTotalPage();

        if (OnPrepare != null)
        {
            OnPrepare();
        }

        MoreData();
    }

    public override void onPageChange(IFightRecordManager pFightRecordManager)
    {
        // getCurrentPage is zero-based, so adding one gives the number of pages fetched so far.
        CurrentTotalPage = pFightRecordManager.getCurrentPage() + 1;
        TotalPageCount = pFightRecordManager.getTotalPage();

        List<IFightHistoryModel> Page = new List<IFightHistoryModel>();
        for (int i = 0; i < pFightRecordManager.getFightRecordBriefCount(); ++i)
        {
            IFightRecordBrief Brief = pFightRecordManager.getFightRecordBrief(i);
            // Details stay empty or unknown until the record is queried. Index continues from the
            // cache size, so with 20 records cached the next brief gets Index 20.
            FightHistoryModel Model = new FightHistoryModel
            {
                Index = DicFightHistorys.Count,
                RecordId = Brief.getFightRecordId(),
                IsWin = Brief.getFightRecordWin(),
                KeyID = string.Empty,
                Profession = EProfession.pfUnknow,
                Date = string.Empty,
                Other = string.Empty,
            };
            DicFightHistorys[Model.RecordId] = Model;
            Page.Add(Model);
        }

        if (OnPageChange != null)
        {
            OnPageChange(Page);
        }
    }

    public override void onQueryFightRecordShared(IFightRecordManager pFightRecordManager)
    {
        IFightRecordShare Share = pFightRecordManager.getFightRecordSharedData();
        // A null share, or a record id that is not in the cache, is dropped without raising
        // OnDataChange.
        if (Share.IsNull)
        {
            return;
        }

        IFightHistoryModel Record;
        int RecordId = Share.getFightRecordId();
        if (!DicFightHistorys.TryGetValue(RecordId, out Record))
        {
            return;
        }

        FightHistoryModel Model = (FightHistoryModel)Record;
        Model.KeyID = Share.getFightData();
        Model.Profession = GetMyProfession(Model.KeyID);
        // The start time is a Unix timestamp formatted to the minute. The map name selects the
        // game mode, whose display name fills Other.
        Model.Date = Global.UnixTimeStampToDateTime(Share.getStartTime()).ToString("yyyy-MM-dd HH:mm");
        GameModeCtrler ModeCtrler = GameModeCtrler.GetInstance();
        Model.Other = ModeCtrler.GameModeDisplayName(ModeCtrler.GetModeByMapName(Share.getFightMap()));

        if (OnDataChange != null)
        {
            OnDataChange(RecordId);
        }
    }

    /// <summary>
    /// 从对局数据中取出自己的身份
    /// </summary>
    static EProfession GetMyProfession(string FightData)
    {
        // Loads the fight data into a temporary int-key container, then looks up the players
        // container and the entry under the local user's id to read the profession. The container
        // is destroyed before returning, and a missing level leaves pfUnknow.
        EProfession Profession = EProfession.pfUnknow;
        IIntKeyValueContainer Data = JalvoLiaCore.getValueContainerManager().createIntKeyContainer();
        Data.loadFromString(FightData);
        IIntKeyValueContainer Players = Data.getIntContainer(JalvoLiaCore.WEREWOLF_RECORD_PLAYERS);
        if (!Players.IsNull)
        {
            IIntKeyValueContainer MyPlayer = Players.getIntContainer(Global.MyUserId);
            if (!MyPlayer.IsNull)
            {
                Profession = (EProfession)MyPlayer.getInt(JalvoLiaCore.WEREWOLF_RECORD_PLAYER_PROFESSION);
            }
        }
        JalvoLiaCore.getValueContainerManager().destroyIntKeyContainer(Data);
        return Profession;
    }
}
