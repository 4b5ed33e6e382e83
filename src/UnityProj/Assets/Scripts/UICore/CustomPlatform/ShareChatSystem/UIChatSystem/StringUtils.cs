/*
 * Builds rich-text color tags from a Color (alpha is ignored) and gives time helpers for local
 * time.
 */
using System;
using UnityEngine;

/// <summary>
/// 字符串工具：富文本颜色，时间。
/// </summary>
public static class StringUtils
{
    /// <summary>
    /// 富文本颜色：&lt;color=#RRGGBB&gt;text&lt;/color&gt;
    /// </summary>
    public static string GetColorString(string text, Color color)
    {
        // For example, Color(1, 0.5, 0) gives components 255, 128 (127.5 rounds to even) and 0, so
        // the result is "<color=#FF8000>text</color>".
        return string.Format("<color=#{0:X2}{1:X2}{2:X2}>{3}</color>", ToByte(color.r), ToByte(color.g), ToByte(color.b), text);
    }

    public static DateTime GetCurrentDateTime()
    {
        return DateTime.Now;
    }

    /// <summary>
    /// Unix时间戳（秒）转为本地时间
    /// </summary>
    public static DateTime UnixTimestampToDateTime(double timestamp)
    {
        return Global.UnixTimeStampToDateTime(timestamp);
    }

    private static int ToByte(float value)
    {
        // Clamping to [0,1] first keeps every value within 0 to 255, so each one prints as exactly
        // two hex digits.
        return (int)Math.Round(Math.Min(1f, Math.Max(0f, value)) * 255f);
    }
}
