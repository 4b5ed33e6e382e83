/*
 * Charm history panel: a header for one player plus a pooled list of received gifts. The header is
 * filled from UIEventSystem's player charm data event, which also sets CharmingCtrler's current
 * user. Opening clears the pooled items. When opening completes, the view requests the gift
 * history and waits for a single reply, which fills one list item per non-null entry.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 魅力值历史记录
/// </summary>
public class UICharmHistoryView : UIBasePoolView<UICharmHistoryItem>
{
    [SerializeField]
    private UIHeadIcon _iconUI;
    [SerializeField]
    private Text _nickNameUI;
    [SerializeField]
    private Text _CharmValueUI;
    public BlueDiamonIcon m_BDI;

    protected override void DoInit()
    {
        UIEventSystem.OnSetCharmHistoryPlayerData += OnSetCharmHistoryPlayerData;

        base.DoInit();
    }    

    protected override void OnDestroy()
    {
        base.OnDestroy();

        UIEventSystem.OnSetCharmHistoryPlayerData -= OnSetCharmHistoryPlayerData;
    }

    private void OnSetCharmHistoryPlayerData(UIEventSystem.PlayerCharmData data)
    {
        CharmingCtrler.GetInstance().CurrentUserId = data.UserId;

        m_BDI.Init(data.UserId);
        _nickNameUI.text = data.NickName;
        _iconUI.Refresh(data.Icon, data.IsAdVip, data.IsVip, data.IsSelf);
        _CharmValueUI.text = data.CharmValue.ToString();
    }

    protected override void DoOpenComplete()
    {
        base.DoOpenComplete();

        CharmingCtrler.GetInstance().QueryGiftHistory();
        // Removing before adding keeps at most one subscription even if the view is opened
        // repeatedly.
        CharmingCtrler.GetInstance().m_OnQueryGiftHistory -= OnQueryGiftHistory;
        CharmingCtrler.GetInstance().m_OnQueryGiftHistory += OnQueryGiftHistory;
    }

    protected override void DoOpenStart()
    {
        CleanPool();

        base.DoOpenStart();
    }

    void OnQueryGiftHistory(JalvoLia.ICharmManager pCharmManager)
    {
        // The handler removes itself first, so each open handles only one reply.
        CharmingCtrler.GetInstance().m_OnQueryGiftHistory -= OnQueryGiftHistory;

        JalvoLia.IIntKeyValueContainer container = pCharmManager.getGiftHistory();
        if (!container.IsNull)
        {
            for (int index = 0; index < container.getCount(); index++)
            {
                JalvoLia.IStrKeyValueContainer temp = container.getStrContainer(index);

                if (!temp.IsNull)
                {
                    UICharmHistoryItem item = GetPoolObj() as UICharmHistoryItem;

                    double time = temp.getDouble("Time");
                    // Time is a Unix timestamp converted by StringUtils and shown as yyyy-MM-dd
                    // HH:mm:ss.
                    string timeStr = StringUtils.UnixTimestampToDateTime(time).ToString("yyyy-MM-dd HH:mm:ss");

                    // Type is stored as an int and cast to CharmGiftType; Count and NickName are
                    // read from the same entry.
                    item.Refresh((JalvoLia.CharmGiftType)temp.getInt("Type"), temp.getInt("Count"), temp.getString("NickName"), timeStr);
                }
            }
        }
    }
}
