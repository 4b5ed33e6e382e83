/// <summary>
/// 平台管理：本版本不接入QQ、4399、安卓等平台的登录与支付SDK，运行在默认平台上
/// </summary>
public static class PlatformManager
{
    private static IPlatform m_Platform;

    public static void Init()
    {
        if (m_Platform == null)
        {
            m_Platform = new LocalPlatform();
        }
    }

    public static IPlatform GetPlatform()
    {
        // Calling Init here means GetPlatform works without prior setup; repeated calls keep the
        // first LocalPlatform.
        Init();
        return m_Platform;
    }
}
