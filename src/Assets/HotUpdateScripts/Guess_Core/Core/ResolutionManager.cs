using UnityEngine;

/// <summary>
/// 分辨率
/// </summary>
public struct ResolutionValue
{
    public int Width;
    public int Height;
}

/// <summary>
/// 分辨率管理
/// </summary>
public static class ResolutionManager
{
    /// <summary>
    /// 系统屏幕大小
    /// </summary>
    public static ResolutionValue GetSystemScreenSize()
    {
        return new ResolutionValue { Width = Screen.width, Height = Screen.height };
    }
}
