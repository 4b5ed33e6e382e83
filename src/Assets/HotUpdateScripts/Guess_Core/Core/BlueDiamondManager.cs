/// <summary>
/// QQ蓝钻信息。蓝钻信息由QQ平台SDK查询（PlatformOperation.QueryBlueDiamondUserInfo），
/// 本版本不接入该SDK，所以没有任何玩家的蓝钻信息。
/// </summary>
public class BlueDiamondManager
{
    /// <summary>
    /// The three flags start false, which is how "no blue diamond" is shown.
    /// </summary>
    public class BlueDiamondUserInfo
    {
        // 蓝钻
        public bool IsVip;
        // 年费蓝钻
        public bool IsYearVip;
        // 豪华蓝钻
        public bool IsAdvanceVip;
    }

    /// <summary>
    /// Created lazily by GetInstance and shared by all callers.
    /// </summary>
    private static BlueDiamondManager m_Instance = null;

    public static BlueDiamondManager GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new BlueDiamondManager();
        }
        return m_Instance;
    }

    /// <summary>
    /// 取得玩家的蓝钻信息；没有信息时返回false，info为空信息（都不是蓝钻）
    /// </summary>
    public bool GetUserInfo(int userId, out BlueDiamondUserInfo info)
    {
        // A new all-false info is given and false is returned for every userId, so callers always
        // take the "no info" path.
        info = new BlueDiamondUserInfo();
        return false;
    }
}
