/*
 * Sets a RectTransform's width and height by resizing each axis with SetSizeWithCurrentAnchors.
 * The Vector2 overload passes x as the width and y as the height.
 */
using UnityEngine;

/// <summary>
/// RectTransform扩展：按当前锚点设置宽高
/// </summary>
public static class RectTransformExtensions
{
    public static void SetRectSize(this RectTransform rectTransform, Vector2 size)
    {
        rectTransform.SetRectSize(size.x, size.y);
    }

    public static void SetRectSize(this RectTransform rectTransform, float width, float height)
    {
        rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
    }
}
