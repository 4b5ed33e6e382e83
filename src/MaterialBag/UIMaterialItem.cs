/*
 * A slot in the material bag that shows one item's icon, name, count, description and frame. Each
 * property setter stores into _data and updates its widget, mostly only when the value changed,
 * and IsEmpty switches the whole slot between the empty look and the item look. Refresh pushes a
 * new MaterialItemData through these setters. The click handlers either use the item through the
 * bag controller or pass the slot's RectTransform and data to registered listeners.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIMaterialItem : JalvoLiaBehaviour
{
    [SerializeField]private Image _iconUI;
    [SerializeField]private Text _itemNameUI;
    [SerializeField]private Text _countUI;
    [SerializeField]private Text _descriptionUI;
    [SerializeField]private Image _frameUI;
    [SerializeField]private Sprite _emptyFrame;
    [SerializeField]private Sprite _entityFrame;
    [SerializeField]private Sprite _useEntityFrame;
    
    private MaterialItemData _data;
    
    /// <summary>
    /// Unlike the other setters, this one updates the frame even when the state is unchanged, so it
    /// can reapply the frame after SetItemActive resets it.
    /// </summary>
    public MaterialState State
    {
        set
        {
            if(_data.State != value)
            {
                _data.State = value;
            }
            if(_frameUI != null)
            {
                if(value == MaterialState.msCurrentInUse)
                {
                    _frameUI.sprite = _useEntityFrame;
                }
                else
                {
                    _frameUI.sprite = _entityFrame;
                }
            }
        }
        get { return _data.State; }
    }
    
    public string Icon
    {
        set
        {
            if(_data.Icon != value)
            {
                _data.Icon = value;
                
                // The icon is hidden when its name is null or empty.
                if(_iconUI != null)
                {
                    _iconUI.sprite = GoodsIconLib.GetInstance().getGoodsIcon(_data.Icon);
                    _iconUI.gameObject.SetActive(!string.IsNullOrEmpty(_data.Icon));
                }
            }
        }
        get { return _data.Icon; }
    }
    
    public string ItemName
    {
        set
        {
            if(_data.Name != value)
            {
                _data.Name = value;
                if(_itemNameUI != null)
                {
                    _itemNameUI.text = _data.Name;
                    _itemNameUI.gameObject.SetActive(!string.IsNullOrEmpty(_data.Name));
                }
            }
        }
        get { return _data.Name; }
    }
    
    public string Description
    {
        set
        {
            if(_data.Description != value)
            {
                _data.Description = value;
                
                if(_descriptionUI != null)
                {
                    _descriptionUI.text = _data.Description;
                    _descriptionUI.gameObject.SetActive(!string.IsNullOrEmpty(_data.Description));
                }
            }
        }
        get { return _data.Description; }
    }
    
    public int Count
    {
        set
        {
            if(_data.Count != value)
            {
                _data.Count = value;
                if(_countUI != null)
                {
                    _countUI.text = _data.Count.ToString();
                }
            }
            
            // Visibility is set on every assignment, so a count of 0 hides the label even if it
            // was already 0.
            if(_countUI != null)
            {
                _countUI.gameObject.SetActive(value > 0);
            }
        }
        get { return _data.Count; }
    }
    
    public bool IsEmpty
    {
        set
        {
            if(_data.IsEmpty != value)
            {
                _data.IsEmpty = value;
                SetItemActive(!_data.IsEmpty);
            }
        }
        get { return _data.IsEmpty; }
    }
    
    private void SetItemActive(bool value)
    {
        if(_frameUI != null)
        {
            _frameUI.sprite = value ? _entityFrame: _emptyFrame;
        }
        
        if(_iconUI != null)
        {
            _iconUI.gameObject.SetActive(value);
        }
        if(_itemNameUI != null)
        {
            _itemNameUI.gameObject.SetActive(value);
        }
        if(_countUI != null)
        {
            // The count label stays hidden for a count of 0, even on an active slot.
            _countUI.gameObject.SetActive(value && _data.Count > 0);
        }
        if(_descriptionUI != null)
        {
            _descriptionUI.gameObject.SetActive(value);
        }
    }
    
    public void Refresh(MaterialItemData data)
    {
        // An empty item only flips IsEmpty; _data keeps the previous item's fields.
        if(data.IsEmpty)
        {
            IsEmpty = true;
        }
        else
        {
            // IsEmpty goes first because SetItemActive resets the frame to the plain item sprite;
            // State is set last so an in-use item keeps its own frame.
            IsEmpty = false;
            // The setters compare with the old _data, so a field equal to the previous item's
            // value skips its widget update.
            Icon = data.Icon;
            ItemName = data.Name;
            Count = data.Count;
            Description = data.Description;
            State = data.State;
            
            _data = data;
        }
    }
    
    public void OnCliclUse()
    {
        MaterialBagCtrler.UseItem(_data.EntityName);
    }
    
    private event Action<RectTransform, MaterialItemData> _onDisplayItem;
    
    public void RegisterEvent(Action<RectTransform,MaterialItemData> onAction)
    {
        // Removing first keeps a handler from being added twice when it is registered again.
        _onDisplayItem -= onAction;
        _onDisplayItem += onAction;
    }
    
    public void UnregisterEvent(Action<RectTransform,MaterialItemData> onAction)
    {
        _onDisplayItem -= onAction;
    }
    
    public void OnClickItem()
    {
        // With no listeners, the click does nothing.
        if(_onDisplayItem != null)
        {
            _onDisplayItem(GetComponent<RectTransform>(), _data);
        }
    }
}
