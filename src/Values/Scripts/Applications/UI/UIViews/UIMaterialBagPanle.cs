/*
 * Material bag panel that shows bag items in a fixed set of slots. The selected item is mirrored
 * in a detail slot, with a selection marker, an expiry label and a use button. Clicking a slot
 * calls OnClickMaterialItem with that slot's data. Refresh refills all slots from
 * MaterialBagCtrler when item states change, then re-applies the remembered selection.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIMaterialBagPanle : UIBaseView {
    #region Unity inspector

    [SerializeField]
    private UIMaterialItem[] _items;
    [SerializeField]
    private UIMaterialItem _displayItem;
    [SerializeField]
    private RectTransform _selectObj;
    [SerializeField]
    private Text _timeTextUI;
    [SerializeField]
    private GameObject _UseBut;
    #endregion

    private MaterialItemData _currentData = MaterialItemData.Empty;
    private RectTransform _currentRect;
    /// <summary>
    /// Slot counter shared with the iterator callback in Refresh.
    /// </summary>
    private int index;

    public void OnClickMaterialItem(RectTransform rect, MaterialItemData data)
    {
        _currentData = data;
        _currentRect = rect;
        if (_displayItem != null)
        {
            _displayItem.Refresh(data);
        }
        if (_selectObj != null)
        {
            // A missing rect or empty data clears the selection, hiding the marker and the use
            // button.
            if (rect == null || data.IsEmpty)
            {
                _currentRect = null;
                _selectObj.gameObject.SetActive(false);
                _UseBut.gameObject.SetActive(false);
            }
            else
            {
                _selectObj.gameObject.SetActive(true);
                // The marker is reparented under the selected slot and placed on it, so it follows
                // that slot.
                _selectObj.SetParent(rect, false);
                _selectObj.position = rect.position;
                if (data.ExpiredTime != null)
                {
                    _timeTextUI.gameObject.SetActive(true);
                    _timeTextUI.text = ((System.DateTime)data.ExpiredTime).ToString("yyyy-MM-dd HH:mm");
                }
                else
                {
                    _timeTextUI.gameObject.SetActive(false);
                }

                // Use is offered only for usable items that are not already the one in use.
                _UseBut.gameObject.SetActive(data.IsUse && !(data.State == MaterialState.msCurrentInUse));
            }
        }
    }

    public void OnDisplay(bool value)
    {
        if (value)
            Open();
        else
            Close();
    }
    #region UnityEvent

    protected override void DoInit()
    {
        base.DoInit();
        for (int i = 0; i < _items.Length; i++)
        {
            _items[i].RegisterEvent(OnClickMaterialItem);
        }
        MaterialBagCtrler.OnItemStateChange += Refresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        for (int i = 0; i < _items.Length; i++)
        {
            _items[i].UnregisterEvent(OnClickMaterialItem);
        }
        MaterialBagCtrler.OnItemStateChange -= Refresh;
    }

    public override void Refresh()
    {
        base.Refresh();

        transform.SetAsLastSibling();

        // All slots are cleared first, so slots past the end of the bag show as empty.
        index = 0;
        while (index < _items.Length)
        {
            _items[index].Refresh(MaterialItemData.Empty);
            index++;
        }
        index = 0;
        MaterialBagCtrler.Iterator((item) =>
        {
            // Returns false once every slot is filled, so items beyond the slot count are not
            // displayed.
            if (index >= _items.Length)
                return false;

            _items[index].Refresh(new MaterialItemData(item));
            index++;

            return true;
        });

        // Re-applies the stored selection so the detail slot, marker and buttons are set again
        // after the slots are refilled.
        OnClickMaterialItem(_currentRect, _currentData);

    }
    #endregion
}
