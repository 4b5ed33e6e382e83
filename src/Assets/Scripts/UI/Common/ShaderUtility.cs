/*
 * Tints a UI Graphic gray or white through its color while keeping alpha; a null graphic is
 * ignored.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 图形置灰：置灰时颜色为灰色，恢复时为白色（保留透明度）
/// </summary>
public static class ShaderUtility
{
    private const float GRAY = 0.5f;

    public static void SetGraphicToGray(Graphic graphic, bool isGray)
    {
        if (graphic == null)
            return;

        float value = isGray ? GRAY : 1f;
        graphic.color = new Color(value, value, value, graphic.color.a);
    }
}
