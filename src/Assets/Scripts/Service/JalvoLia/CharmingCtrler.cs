/*
 * Bridges the core charm (gift) manager and the UI. Present and QueryGiftHistory issue requests
 * and show a hint for any non-success error code. The listener overrides receive results and
 * forward them to the m_OnPresent and m_OnQueryGiftHistory delegates, which happens only after
 * RegisterListener has added this object to the manager. Gift price, description and effect
 * resource are read from the gift config, keyed by the gift type's integer value.
 */
using System;
using JalvoLia;

/// <summary>
/// 魅力（送礼）控制器
/// </summary>
public class CharmingCtrler : ICharmManagerListener
{
    const string CFG_CHARM_GIFT = "CharmGift.IntCfg";
    const string KEY_GOLD_PRICE = "GoldPrice";
    const string KEY_DESCRIPTION = "Description";
    const string KEY_EFFECT = "Effect";

    public delegate void OnPresent(ICharmManager pCharmManager, IPlayerBrief pPresentPlayer, IPlayerBrief pDestPlayer, CharmGiftType Type);
    public OnPresent m_OnPresent;

    public Action<ICharmManager> m_OnQueryGiftHistory;

    /// <summary>
    /// 查询收礼记录的玩家
    /// </summary>
    public int CurrentUserId { get; set; }

    static private CharmingCtrler m_Instance = null;
    /// <summary>
    /// Created on the first call and shared for the rest of the program.
    /// </summary>
    static public CharmingCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CharmingCtrler();
        }
        return m_Instance;
    }

    /// <summary>
    /// 向玩家送礼
    /// </summary>
    public void Present(int UserId, CharmGiftType Type)
    {
        int ErrorCode = JalvoLiaCore.getCore().getCharmManager().present(UserId, Type);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    /// <summary>
    /// 查询CurrentUserId的收礼记录
    /// </summary>
    public void QueryGiftHistory()
    {
        // Queries whichever user CurrentUserId holds at call time, so callers set it first.
        // onQueryGiftHistory passes only the manager to subscribers, not the user id.
        int ErrorCode = JalvoLiaCore.getCore().getCharmManager().queryGiftHistory(CurrentUserId);
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    public int GetGiftPriceGold(CharmGiftType Type)
    {
        return GetGiftConfig(Type).getInt(KEY_GOLD_PRICE);
    }

    public string GetGiftDescription(CharmGiftType Type)
    {
        return GetGiftConfig(Type).getString(KEY_DESCRIPTION);
    }

    public string GetGiftEffectRes(CharmGiftType Type)
    {
        return GetGiftConfig(Type).getString(KEY_EFFECT);
    }

    /// <summary>
    /// 礼物配置：CharmGift.IntCfg 中以礼物类型为键的一项
    /// </summary>
    private IStrKeyValueContainer GetGiftConfig(CharmGiftType Type)
    {
        // The enum is cast to int to find the entry, so gift type N reads the container under key
        // N. The three getters read their field from that container.
        return JalvoLiaCore.getConfigDataManager().getConfigDataUseIntKey(CFG_CHARM_GIFT).getStrContainer((int)Type);
    }

    public override void onPresent(ICharmManager pCharmManager, int ErrorCode, int UserId, CharmGiftType Type)
    {
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            // Failures reported back by the manager get the same hint as immediate failures from
            // present. A successful present raises nothing here.
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    public override void onQueryGiftHistory(ICharmManager pCharmManager, int UserId)
    {
        if (m_OnQueryGiftHistory != null)
        {
            m_OnQueryGiftHistory(pCharmManager);
        }
    }

    public override void onNotifyPresent(ICharmManager pCharmManager, IPlayerBrief pPresentPlayer, IPlayerBrief pDestPlayer, CharmGiftType Type)
    {
        if (m_OnPresent != null)
        {
            m_OnPresent(pCharmManager, pPresentPlayer, pDestPlayer, Type);
        }
    }

    public void RegisterListener()
    {
        // Both registration methods do nothing when the core has no charm manager.
        if (!JalvoLiaCore.getCore().getCharmManager().IsNull)
        {
            JalvoLiaCore.getCore().getCharmManager().registerListener(this);
        }
    }

    public void UnregisterListener()
    {
        if (!JalvoLiaCore.getCore().getCharmManager().IsNull)
        {
            JalvoLiaCore.getCore().getCharmManager().unregisterListener(this);
        }
    }
}
