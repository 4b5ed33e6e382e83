/*
 * Inspector-authored asset describing one role type: its prefab, icon, internal and display names
 * and default animation, plus a pool of spawned instances for this asset. Init(root) must run
 * before GetRole or ReturnRole, because the pool is only created there. The nested Pool
 * instantiates the prefab under that root. It passes the asset's names, its default animation and
 * the pool itself to each new role, so the role can later give itself back to the same pool.
 */
using System;
using UnityEngine;

/// <summary>
/// Role资源,用于生成对象
/// </summary>
[Serializable]
[CreateAssetMenu(menuName = "Asset/创建角色资源",order =100)]
public class RoleAsset:ScriptableObject
{
    [SerializeField]
    private UIBaseRole _prefab;
    [SerializeField]
    private Sprite _icon;
    [SerializeField]
    private string _defineName;
    [SerializeField]
    private string _displayName;
    [SerializeField]
    protected string _defaultAnimation;

    public UIBaseRole Prefab { get { return _prefab; } }
    public Sprite Icon { get { return _icon; } }
    public string DefineName { get { return _defineName; } }
    public string DisplayName { get { return _displayName; } }
    public string DefaultAnimation { get { return _defaultAnimation; } }

    /// <summary>
    /// 单例池
    /// </summary>
    private Pool _pool;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="root"></param>
    public void Init(Transform root)
    {
        _pool = new Pool(root,this);
    }
    /// <summary>
    /// 获取一个对象
    /// </summary>
    /// <returns></returns>
    public UIBaseRole GetRole()
    {
        return _pool.GetObj();
    }
    /// <summary>
    /// 返回一个Role对象
    /// </summary>
    /// <param name="item"></param>
    public void ReturnRole(UIBaseRole item)
    {
        _pool.ReturnObj(item);
    }

    /// <summary>
    /// 池子类
    /// </summary>
    class Pool : EasyObjectPool<UIBaseRole>
    {
        private RoleAsset _asset;
        private Transform _root;

        public Pool(Transform root, RoleAsset asset)
            : base()
        {
            this._root = root;
            this._asset = asset;
        }
        /// <summary>
        /// 创建角色
        /// </summary>
        /// <returns></returns>
        protected override UIBaseRole CreateObject()
        {
            var role = UnityEngine.Object.Instantiate<UIBaseRole>(_asset._prefab, _root);
            // The pool passes itself as the role's pool, and UIBaseRole.Return uses that reference
            // to give the instance back.
            role.Init(_asset._defineName, _asset.DisplayName,_asset.DefaultAnimation, this);
            return role;
        }
        /// <summary>
        /// 返回对象
        /// </summary>
        /// <param name="element"></param>
        protected override void DoReturnObj(UIBaseRole element)
        {
            // Leaves the instance parented under the pool root with worldPositionStays false and
            // inactive, so a later Show can reactivate it and reparent it.
            element.gameObject.SetActive(true);
            element.transform.SetParent(_root, false);
            element.gameObject.SetActive(false);
        }
    }
}
