/*
 * Scales a RectTransform in x and y between in and out values with DOTween and keeps its z scale.
 * By default it grows from 0.75 to 1 on the way in and shrinks back to 0.75 on the way out.
 */
using DG.Tweening;
using UnityEngine;

[AddComponentMenu("Tweened/UIScaleTweened", 10)]
public class UIScaleTweened : UIRectTransformTweened
{
    [SerializeField]
    private Vector2 _inStartScale = new Vector2(0.75f, 0.75f);
    [SerializeField]
    private Vector2 _inEndScale = Vector2.one;

    [SerializeField]
    private Vector2 _outStartScale = Vector2.one;
    [SerializeField]
    private Vector2 _outEndScale = new Vector2(0.75f,0.75f);

    protected override Tweener DoStart(bool initData, bool forward, float duration)
    {
        Vector2 startScale  = forward ? _inStartScale   : _outStartScale;
        Vector2 endScale    = forward ? _inEndScale     : _outEndScale;

        if (initData)
        {
            // Only x and y come from the settings; z is copied from the current scale so depth is
            // kept.
            _rectTransform.localScale = new Vector3(startScale.x, startScale.y, _rectTransform.localScale.z); 
        }

        // Example: with a z scale of 1 and an out end of (0.75,0.75), the tween target is
        // (0.75,0.75,1).
        return _rectTransform.DOScale(new Vector3(endScale.x, endScale.y, _rectTransform.localScale.z), duration);
    }
}
