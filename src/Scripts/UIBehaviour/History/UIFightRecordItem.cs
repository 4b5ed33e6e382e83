/*
 * Row for one fight record, or the load-more button when refreshed with -1. For a real id, Refresh
 * shows the data panel and hides the whole row. It then asks the manager for the record and fills
 * placeholders: an unknown-profession icon, win/lose from any cached record, and empty rule and
 * date. When FightHistoryManager.OnDataChange reports this row's id and the record is cached,
 * OnDataChange fills the icon, rule and date and shows the row again. The subscription is made in
 * OnInit and removed in OnDestroy, so it spans the object's life rather than each pool use. A
 * click opens the fight result view for the record's KeyID.
 */
using DG.Tweening;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;


public class UIFightRecordItem : MonoBehaviour, IPoolItem
{

    [SerializeField]
    private Image IdentityIconUI;

    [SerializeField]
    private Text RuleUI;

    [SerializeField]
    private GameObject WinIcon;

    [SerializeField]
    private GameObject LoseIcon;

    [SerializeField]
    private Text DateUI;

    [SerializeField]
    private GameObject UpdateButton;

    [SerializeField]
    private GameObject DataPanel;

    /// <summary>
    /// 记录
    /// </summary>
    private int _recordId;

    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="recordId"></param>
    public void Refresh(int recordId)
    {
        if (recordId == -1)
        {
            DataPanel.SetActive(false);
            UpdateButton.SetActive(true);
        }
        else
        {
            DataPanel.SetActive(true);
            UpdateButton.SetActive(false);
            // The row stays hidden until OnDataChange delivers this record; if it never arrives,
            // the row is not shown.
            this.gameObject.SetActive(false);
            this._recordId = recordId;
            FightHistoryManager.Instance.QueryFightRecord(this._recordId);

            this.IdentityIconUI.sprite = ProfessionIconLib.GetInstance().getBigProfession(EProfession.pfUnknow);
            IFightHistoryModel record;
            // With no cached record, neither the win nor the lose icon is shown.
            if(FightHistoryManager.Instance.DicFightHistorys.TryGetValue(_recordId, out record))
            {
                this.WinIcon.SetActive(record.IsWin);
                this.LoseIcon.SetActive(!record.IsWin);
            }
            else
            {
                this.WinIcon.SetActive(false);
                this.LoseIcon.SetActive(false);
            }

            this.RuleUI.text = string.Empty;
            this.DateUI.text = string.Empty;
        }
    }

    public void OnDestroy()
    {
        FightHistoryManager.OnDataChange -= OnDataChange;
    }

    private void OnDataChange(int recordId)
    {
        IFightHistoryModel record;
        // Events for other record ids are ignored, as are events whose record is not yet in the
        // dictionary.
        if (this._recordId == recordId
            && FightHistoryManager.Instance.DicFightHistorys.TryGetValue(_recordId, out record))
        {
            this.IdentityIconUI.sprite = ProfessionIconLib.GetInstance().getBigProfession(record.Profession);
            this.RuleUI.text = record.Other;
            this.DateUI.text = record.Date;
            this.gameObject.SetActive(true);
        }
    }

    public void OnClick()
    {
        IFightHistoryModel record;
        // If the record is not cached, the click does nothing.
        if (FightHistoryManager.Instance.DicFightHistorys.TryGetValue(_recordId, out record))
        {
            FightResultCtrler.GetInstance().RefreshData(
                    record.KeyID
                );

            UIViewManager.ShowView("PFBFightResult", null, null, false);
        }
    }

    public void OnInit()
    {
        // Subscribing once per instance here, rather than in OnGet, keeps reused rows from
        // stacking handlers.
        FightHistoryManager.OnDataChange += OnDataChange;
    }

    public void OnGet()
    {

    }

    public void OoReturn()
    {

    }
}
