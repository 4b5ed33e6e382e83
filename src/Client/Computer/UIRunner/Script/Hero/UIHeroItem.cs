/*
 * One slot in a hero list, showing an icon, a lock overlay and a frame that switches between empty
 * and filled sprites. Refresh sets the slot from a pet name, an entity name and a lock flag, and
 * the property setters update the UI only when a value actually changes. Click listeners are
 * registered through RegisterEvent, and a click on a filled slot passes them the slot's
 * RectTransform, names and lock state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

    public class UIHeroItem : JalvoLia.JalvoLiaBehaviour
    {
        [SerializeField]
        private Image _iconUI;
        [SerializeField]
        private GameObject _lockUI;
        [SerializeField]
        private Image _frameUI;
        [SerializeField]
        private Sprite _emptyFrame;
        [SerializeField]
        private Sprite _entityFrame;

    private string _entityName;
        private string _iconName;
        private bool _isLock;
    private string _petName;
    private bool _isEmpty;

        public string IconName
        {
            get
            {
                return _iconName;
            }
            set
            {
                // The UI updates only on change, so assigning the same name again skips the asset
                // lookup.
                if (_iconName != value)
                {
                    _iconName = value;

                    if (_iconUI != null)
                    {
                        // A null or empty name hides the icon and switches to the empty frame.
                        if (string.IsNullOrEmpty(_iconName))
                        {
                            _iconUI.gameObject.SetActive(false);
                            SetFrameUI(false);
                        }
                        else
                        {
                            _iconUI.sprite = UIRolerDisplayManager.GetRoleAsset(_iconName).Icon;
                            _iconUI.gameObject.SetActive(true);

                            SetFrameUI(true);
                        }
                    }
                }
            }
        }

        public bool IsLock
        {
            get
            {
                return _isLock;
            }
            set
            {
                if (_isLock != value)
                {
                    _isLock = value;

                    // The lock overlay is optional; the flag is still stored without it.
                    if (_lockUI != null)
                    {
                        _lockUI.SetActive(_isLock);
                    }
                }
            }
        }

        private void SetFrameUI(bool value)
        {
        // Chooses the filled frame for true and the empty frame for false, and shows or hides the
        // icon to match.
        if(_frameUI != null)
        {
            _frameUI.sprite = value ? _entityFrame : _emptyFrame;
        }
        if (_iconUI)
        {
            _iconUI.gameObject.SetActive(value);
       }
        }

    public void Refresh(string petName,string entityName, string icon, bool isLock)
    {
        _isEmpty = string.IsNullOrEmpty(petName);
        // Renames the GameObject to the pet name, or to "empty" for an empty slot.
        name = _isEmpty ? "empty" : petName;
        _petName = petName;
        // The icon asset is looked up by the pet name.
        IconName = petName;
        _entityName = entityName;
        // An empty slot is never shown as locked.
        IsLock = isLock && !_isEmpty;

    }

    private event Action<RectTransform,string, string,bool> _onDisplayItem;
        public void RegisterEvent(Action<RectTransform, string,string,bool> onAction)
        {
            // Removing before adding keeps a handler from being registered twice, so it fires once
            // per click.
            _onDisplayItem-=onAction;
            _onDisplayItem += onAction;
        }

        public void UnregisterEvent(Action<RectTransform, string, string, bool> onAction)
        {
        _onDisplayItem -= onAction;
        }


    public void OnClickItem()
    {
        Debug.Log("OnClickPetItem:"+_petName+";"+_entityName);
        // Clicks on empty slots are ignored.
        if (_onDisplayItem != null&&!_isEmpty)
            {
            _onDisplayItem(GetComponent<RectTransform>(),_petName, _entityName, IsLock);
            }
        }
    }
