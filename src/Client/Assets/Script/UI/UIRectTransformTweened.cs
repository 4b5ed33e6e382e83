/*
 * Shared base for tweens that act on a RectTransform. The target is a serialized reference or, if
 * none is set, the RectTransform on this object.
 */
using DG.Tweening;
using UnityEngine;

public abstract class UIRectTransformTweened : UIBaseTweened
{
    [SerializeField]
    protected RectTransform _rectTransform;

    public override GameObject TweenedObj
    {
        get { return _rectTransform.gameObject; }
    }

    protected override void Awake()
    {
        if(_rectTransform == null)
        {
            _rectTransform = GetComponent<RectTransform>();
        }
    }

    /// <summary>
    /// Reset overwrites the reference with this object's own RectTransform.
    /// </summary>
    protected override void Reset()
    {
        base.Reset();
        _rectTransform = GetComponent<RectTransform>();
    }
}
