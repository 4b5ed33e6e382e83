/*
 * Pooled UI role object holding its define and display names, its default animation, a title label
 * and the IAnimationCtrler found on the same GameObject. Awake looks up the controller, and Init
 * from the spawning pool sets the names and the owning pool. Show activates the role under a
 * parent with a title, and Return gives it back to that pool. Animation calls are forwarded to the
 * controller.
 */
using JalvoLia;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 骨骼动画组件
/// </summary>
public class UIBaseRole : JalvoLiaBehaviour,IPoolItem
{
    #region 属性
    [SerializeField]
    private string _defineName;
    /// <summary>
    /// 显示名字
    /// </summary>
    [SerializeField]
    private string _displayName;
    [SerializeField]
    protected string _defaultAnimation;
    [SerializeField]
    private Text _titleUI;

    private IEasyObjectPool _pool;
    private IAnimationCtrler _animationCtrler;

    /// <summary>
    /// 定义名称
    /// </summary>
    public string DefineName { get { return _defineName; } protected set { _defineName = value; } }
    /// <summary>
    /// 显示名称，用作显示
    /// </summary>
    public string DisplayName { get { return _displayName; } protected set { _displayName = value; } }
    /// <summary>
    /// 更换的动画控制器
    /// </summary>
    public IAnimationCtrler AnimationCtrler { get { return _animationCtrler; } protected set { _animationCtrler = value; } }

    /// <summary>
    /// 正在播放的动画名称
    /// </summary>
    public string AnimationName
    {
        // Both accessors go straight to the controller, so they need a component implementing
        // IAnimationCtrler on this GameObject; AnimationCtrler is null otherwise.
        get { return AnimationCtrler.AnimationName; }
        set
        {
            AnimationCtrler.AnimationName = value;
        }
    }
    #endregion

    public void Init(string defineName, string displayName, string defaultAnimation, IEasyObjectPool pool)
    {
        _defineName = defineName;
        _displayName = displayName;
        _defaultAnimation = defaultAnimation;
        _pool = pool;
    }
    protected override void Awake()
    {
        base.Awake();
        // GetComponent resolves through the interface, so any controller type, such as
        // SkeletonRoleAnimationCtrler, is picked up.
        _animationCtrler = GetComponent<IAnimationCtrler>();
    }
    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="animationName"></param>
    /// <param name="loop"></param>
    public void PlayAim(string animationName, bool loop)
    {
        this.AnimationCtrler.AnimationName = animationName;
        this.AnimationCtrler.LoopAnimation = loop;
    }

    /// <summary>
    /// 显示组件
    /// </summary>
    public virtual void Show(Transform root, string title = "")
    {
        gameObject.SetActive(true);
        transform.SetParent(root, false);
        // A null or empty title falls back to DisplayName; for example, Show(root) shows the name
        // set by Init.
        _titleUI.text = string.IsNullOrEmpty(title) ? DisplayName : title;
    }
    /// <summary>
    /// 隐藏组件
    /// </summary>
    public virtual void Hide()
    {
        this.gameObject.SetActive(false);
    }

    public void OnInit()
    {
    }

    public void OnGet()
    {
    }

    public void Return()
    {
        // Needs Init to have run so that _pool is set; roles spawned by RoleAsset's pool get it in
        // CreateObject.
        _pool.ReturnObject(this);
    }

    public void OoReturn()
    {
    }
}
