/// <summary>
/// 本地配置文件（Account.ini）的键名
/// </summary>
public static class CFG_KEY
{
    /// <summary>
    /// Lookups match these strings as written, so changing a value means settings already saved
    /// under the old key are no longer found.
    /// </summary>
    public const string ACCOUNT = "Account";
    public const string PWD = "Password";
    public const string SERVER = "Server";
    public const string FULLSCREEN = "FullScreen";
    public const string MINMAPMODEL = "MinMapModel";
    public const string CAMERAMOVESPEED = "CameraMoveSpeed";
    public const string ANLIASTIGN = "AntiAliasing";
    public const string GRAPHICS_LEVEL = "GraphicsLevel";
    public const string SHOW_ENVIRONMENT_EFFECTS = "ShowEnvironmentEffects";
}
