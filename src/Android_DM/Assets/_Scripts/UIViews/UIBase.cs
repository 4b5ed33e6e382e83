/*
 * Base class for UI panels that tracks whether the view needs refreshing. The flag starts dirty,
 * Refresh clears it, and disabling the panel marks it dirty again. A dirty panel is refreshed when
 * it is enabled with auto refresh on, or when Display is called. Display can also move the panel
 * to the end of its sibling order.
 */
using JalvoLia;
using UnityEngine;

public abstract class UIBase : JalvoLiaBehaviour 
{
    // 当UI面板显示时是否自动刷新界面数据
    [SerializeField]
    private bool _autoRefresh;

    // Cache Component Fields
    private RectTransform _rectTransform;

    // SerializeField Fields
    [SerializeField]
    private UIType _typeUI;

    private bool _isRefreshDirty = true;

    #region Unity Calls

    /// <summary>
    /// Lazily caches the transform cast to RectTransform. On a non-UI transform the cast yields
    /// null, so the lookup repeats on every get.
    /// </summary>
    public RectTransform rectTransform
    {
        get
        {
            if (_rectTransform == null)
            {
                _rectTransform = transform as RectTransform;
            }
            return _rectTransform;
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        _isRefreshDirty = true;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // When Display activates an inactive panel this runs first, so with auto refresh on,
        // Display's own dirty check then finds the flag cleared.
        if (_autoRefresh && _isRefreshDirty)
        {
            Refresh();
        }
    }

    #endregion

    #region 方法

    public UIType TypeUI
    {
        get { return _typeUI; }
        set { _typeUI = value; }
    }

    /// <summary>
    /// 显示视图。
    /// </summary>
    public virtual void Display()
    {
        gameObject.SetActive(true);
        // Both these modes put the panel last among its siblings, which Unity draws on top of the
        // others.
        if (TypeUI.UIForms_ShowMode == UIFormShowMode.ReverseChange || TypeUI.UIForms_ShowMode == UIFormShowMode.HideRelatingLayer)
        {
            transform.SetAsLastSibling();
        }
        if (_isRefreshDirty)
        {
            Refresh();
        }
    }

    /// <summary>
    /// 隐藏。
    /// </summary>
    public virtual void Hiding()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 刷新视图。
    /// </summary>
    public virtual void Refresh()
    {
        // Overrides must call this base to clear the flag; otherwise Display refreshes again on
        // every call.
        _isRefreshDirty = false;
    }

    #endregion
}
