/*
 * Moves a RectTransform's anchoredPosition between configured in and out positions with DOTween.
 * It snaps to the start position only on a fresh start.
 */
using DG.Tweening;
using UnityEngine;

[AddComponentMenu("Tweened/UIPositionTweened", 10)]
public class UIPositionTweened : UIRectTransformTweened
{
    [SerializeField]
    private Vector2 _inStartPos;
    [SerializeField]
    private Vector2 _inEndPos;

    [SerializeField]
    private Vector2 _outStartPos;
    [SerializeField]
    private Vector2 _outEndPos;

    /// <summary>
    /// Example: an in start of (0,-200) and an in end of (0,0) slide the element up by 200 units
    /// when it plays forward.
    /// </summary>
    protected override Tweener DoStart(bool initData,bool forward, float duration)
    {
        Vector2 startPos = forward ? _inStartPos : _outStartPos;
        Vector2 endPos = forward ? _inEndPos : _outEndPos;

        if (initData)
        {
            _rectTransform.anchoredPosition = startPos; 
        }

        return _rectTransform.DOAnchorPos(endPos, duration);
    }
}
