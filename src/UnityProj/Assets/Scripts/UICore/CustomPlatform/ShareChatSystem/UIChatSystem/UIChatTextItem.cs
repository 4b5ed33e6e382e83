/*
 * Chat bubble that shows a head icon and text and resizes its panel to fit the text. Its Height is
 * read by the rich chat row after each Refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using UnityEngine.EventSystems;

public class UIChatTextItem : JalvoLiaBehaviour
{
    [SerializeField]
    Text _chatTextUI;
    [SerializeField]
    UIHeadIcon _headIconUI;
    [SerializeField]
    RectTransform _panelUI;

    [SerializeField]
    float _offsetHeight;
    [SerializeField]
    float _minHeight;

    public float Height;

    public void Refresh(string text,string icon)
    {
        _headIconUI.Refresh(icon, -1, false, false, false, false);
        _chatTextUI.text = text;

        // Height is the text's preferred height plus padding, but never below the minimum.
        // Example: preferred 30 and offset 20 give 50, which is under a minimum of 80, so 80 is
        // used.
        float height = _chatTextUI.preferredHeight + _offsetHeight;
        Height = height < _minHeight ? _minHeight : height;
        _panelUI.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Height);
    }

    /// <summary>
    /// Repeats the sizing in the editor when inspector values change, once both references are set.
    /// </summary>
    protected override void OnValidate()
    {
        base.OnValidate();

        if (_panelUI != null && _chatTextUI != null)
        {
            float height = _chatTextUI.preferredHeight + _offsetHeight;
            Height = height < _minHeight ? _minHeight : height;
            _panelUI.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Height);
        }
    }
}
