/*
 * Shows or hides the blue diamond badges for one user from BlueDiamondManager's info. Non-positive
 * ids and users without info hide everything.
 */
using UnityEngine;

/// <summary>
/// QQ蓝钻图标
/// Init(userId)按BlueDiamondManager中该玩家的蓝钻信息显示图标，没有信息或不是蓝钻时隐藏
/// </summary>
public class BlueDiamonIcon : MonoBehaviour
{
    // 蓝钻
    public GameObject m_VipIcon;
    // 豪华蓝钻
    public GameObject m_AdvanceVipIcon;
    // 年费蓝钻
    public GameObject m_YearVipIcon;

    public void Init(int userId)
    {
        bool bVip = false;
        bool bAdvanceVip = false;
        bool bYearVip = false;

        if (userId > 0)
        {
            BlueDiamondManager.BlueDiamondUserInfo info;
            if (BlueDiamondManager.GetInstance().GetUserInfo(userId, out info) && info != null)
            {
                bVip = info.IsVip;
                bAdvanceVip = info.IsAdvanceVip;
                bYearVip = info.IsYearVip;
            }
        }

        // The plain badge gives way to the deluxe one, while the yearly badge shows alongside
        // either. For example, IsVip and IsAdvanceVip both true shows only the deluxe badge.
        SetActive(m_VipIcon, bVip && !bAdvanceVip);
        SetActive(m_AdvanceVipIcon, bAdvanceVip);
        SetActive(m_YearVipIcon, bYearVip);

        // The whole icon hides when no flag is set.
        gameObject.SetActive(bVip || bAdvanceVip || bYearVip);
    }

    private void SetActive(GameObject go, bool value)
    {
        if (go != null)
        {
            go.SetActive(value);
        }
    }
}
