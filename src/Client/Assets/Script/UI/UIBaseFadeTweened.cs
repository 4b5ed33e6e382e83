/*
 * Turns the direction-based start of a tweened UI effect into an alpha fade: the direction picks
 * the in or out alpha pair, and each subclass applies the fade to its own component.
 */
using DG.Tweening;
using UnityEngine;

public abstract class UIBaseFadeTweened : UIBaseTweened
{
    protected abstract Tweener DoStartFade(
        bool initData,
        float startAlpha,
        float endAlpha,
        float duration
        );

    [SerializeField]
    private float _inStartAlpha;
    [SerializeField]
    private float _inEndAlpha = 1;

    [SerializeField]
    private float _outStartAlpha = 1;
    [SerializeField]
    private float _outEndAlpha;

    /// <summary>
    /// Forward uses the in pair, which defaults to 0 then 1; backward uses the out pair, which
    /// defaults to 1 then 0.
    /// </summary>
    protected override Tweener DoStart(bool initData, bool forward, float duration)
    {
        return DoStartFade(
            initData,
            forward ? _inStartAlpha   : _outStartAlpha,
            forward ? _inEndAlpha     : _outEndAlpha,
            duration
            );
    }
}
