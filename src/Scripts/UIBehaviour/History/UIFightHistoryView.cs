/*
 * Paged list of fight records. Refresh asks FightHistoryManager to reload, and OnPrepare clears
 * the pool. Each OnPageChange appends rows for the new page while keeping earlier rows. A trailing
 * row refreshed with -1 acts as a load-more button. That row is removed before appending and added
 * again while more pages remain. PullData asks for the next page.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIFightHistoryView : UIBasePoolView<UIFightRecordItem>
{
    /// <summary>
    /// 更新按钮
    /// </summary>
    private UIFightRecordItem _updateButItem;

    protected override void DoInit()
    {
        base.DoInit();
        FightHistoryManager.OnPageChange += OnPageChange;
        FightHistoryManager.OnPrepare += OnPrepare;
    }

    private void OnPrepare()
    {
        this.CleanPool();
    }

    private void OnPageChange(IList<IFightHistoryModel> obj)
    {
        //讲上一个按钮移除
        if (_updateButItem != null)
        {
            // Taking the old button out first keeps it at the end of the list once the new rows
            // are added.
            this.ReturnPoolObj(_updateButItem);
            _updateButItem = null;
        }

        Debug.Log(obj.Count);
        for (int i = 0; i < obj.Count; i++)
        {
            var item = GetPoolObj();          
            item.Refresh(obj[i].RecordId);
        }

        // Example: after page 2 of 3 the button is added; after page 3 of 3 it is not.
        if (FightHistoryManager.Instance.CurrentTotalPage < FightHistoryManager.Instance.TotalPageCount)
        {
            this._updateButItem = GetPoolObj();
            _updateButItem.Refresh(-1);
        }
    }

    public override void Refresh()
    {
        FightHistoryManager.Instance.Refresh();
    }

    protected override void OnDestroy()
    {
        FightHistoryManager.OnPageChange -= OnPageChange;
        FightHistoryManager.OnPrepare -= OnPrepare;
        base.OnDestroy();
    }

    public void PullData()
    {
        FightHistoryManager.Instance.MoreData();
    }
}
