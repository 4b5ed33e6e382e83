/*
 * View that shows a single role under its own transform. Any previous role is first returned to
 * its pool. A role is then taken from the named asset, or from the default asset when the name is
 * empty, and shown with the given title.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 创建一个角色视图
/// </summary>
public class UIRoleView : UIBaseView {
    #region 属性
    [SerializeField]
    private Text NameTextUI;

    private UIBaseRole _role;
    #endregion

    /// <summary>
    /// 显示角色
    /// </summary>
    public void ShowRole(string roleName = "", string title = "") {
        if (_role != null) {
            _role.Return();
            _role = null;
        }
        _role = string.IsNullOrEmpty(roleName) ? UIRolerDisplayManager.GetDefaultRoleAsset().GetRole() :
            UIRolerDisplayManager.GetRoleAsset(roleName).GetRole();
        _role.Show(transform, title);
    }
}
