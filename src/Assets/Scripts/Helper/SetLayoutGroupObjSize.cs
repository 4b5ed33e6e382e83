/*
 * Resizes this RectTransform to the preferred height, width or both reported by the referenced
 * LayoutGroup, adding Offset. Any axis that is not set keeps its current sizeDelta.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class SetLayoutGroupObjSize : JalvoLiaBehaviour
{
    public LayoutGroup _LayoutGroup;
    public Vector2 Offset = new Vector2(0, 0);
    public void SetHeight()
    {
        RectTransform r = GetComponent<RectTransform>();
        r.sizeDelta = new Vector2(r.sizeDelta.x, _LayoutGroup.preferredHeight + Offset.y);
    }

    public void SetWidth()
    {
        RectTransform r = GetComponent<RectTransform>();
        r.sizeDelta = new Vector2(_LayoutGroup.preferredWidth + Offset.x, r.sizeDelta.y);
    }

    public void SetSize()
    {
        RectTransform r = GetComponent<RectTransform>();
        r.sizeDelta = new Vector2(_LayoutGroup.preferredWidth + Offset.x, _LayoutGroup.preferredHeight + Offset.y);
    }
}
