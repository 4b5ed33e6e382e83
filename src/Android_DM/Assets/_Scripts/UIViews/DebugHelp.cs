/*
 * Formats a string where each argument followed by a Color is first wrapped in that colour's
 * markup by StringUtils.GetColorString. Other arguments are passed to string.Format unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 调试输出工具
/// </summary>
public static class DebugHelp
{
    /// <summary>
    /// 带颜色的格式化：args中每个值后面跟一个Color时，该值用此颜色显示，
    /// 如 Colour("{0} -> {1}", name, Color.yellow, "打开", Color.green)
    /// </summary>
    public static string Colour(string format, params object[] args)
    {
        List<object> values = new List<object>();
        for (int i = 0; i < args.Length; i++)
        {
            // For args (name, Color.yellow, "打开", Color.green), two values fill {0} and {1}. A
            // null value becomes an empty string, and a trailing lone value is kept as it is.
            if (i + 1 < args.Length && args[i + 1] is Color)
            {
                values.Add(StringUtils.GetColorString(args[i] == null ? string.Empty : args[i].ToString(), (Color)args[i + 1]));
                i++;
            }
            else
            {
                values.Add(args[i]);
            }
        }
        return string.Format(format, values.ToArray());
    }
}
