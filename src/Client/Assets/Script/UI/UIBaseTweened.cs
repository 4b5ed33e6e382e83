/*
 * Base for one tweened UI effect that a controller plays forward (in) or backward (out). Play
 * builds a DOTween tweener through the subclass's DoStart, then hooks the tweener's start and
 * completion to the shared AimArg, which holds the ease, duration and callbacks. On start the
 * target object can be switched on, and after a backward tween completes it can be switched off.
 * Completion clears the stored tweener, so the next Play starts fresh.
 */
using DG.Tweening;
using UnityEngine;

public abstract class UIBaseTweened : JalvoLia.JalvoLiaBehaviour
{
    protected abstract Tweener DoStart(bool initData, bool forward, float duration);
    public abstract GameObject TweenedObj { get; }

    /// <summary>
    /// Replaced on every Play; DoStart and DoComplete report to it.
    /// </summary>
    protected UITweenedCtrler.AimArg TweenedArguments;

    /// <summary>
    /// When true, start activates TweenedObj and a completed backward tween deactivates it.
    /// </summary>
    [SerializeField]
    private bool SetGameObjectActive = true;

    private bool _forward;

    private Tweener _tweener;

    public UIBaseTweened Play(bool forward, UITweenedCtrler.AimArg arg)
    {
        TweenedArguments = arg;
        _forward = forward;
        // There is no tween yet, or the last one completed, so the effect starts from its
        // configured start value.
        if (_tweener == null)
        {
            _tweener
                = DoStart(true,forward, TweenedArguments.Duration)
                .SetEase(TweenedArguments.Ease)
                .OnStart(DoStart)
                .OnComplete(DoComplete)
                ;
        }
        else if (_tweener.IsPlaying())
        {
            // Killing without completing skips the old tween's OnComplete. Passing initData false
            // makes the new tween run from the current value rather than jumping to the start
            // value, so reversing midway does not snap.
            _tweener.Kill(false);
            _tweener
                = DoStart(false, forward, TweenedArguments.Duration)
                .SetEase(TweenedArguments.Ease)
                .OnStart(DoStart)
                .OnComplete(DoComplete)
                ;
        }
        else
        {
            // A tweener that exists but is not playing is replaced, starting again from its
            // configured start value.
            _tweener
                = DoStart(true, forward, TweenedArguments.Duration)
                .SetEase(TweenedArguments.Ease)
                .OnStart(DoStart)
                .OnComplete(DoComplete)
                ;
        }

        return this;
    }

    protected virtual void DoStart()
    {
        if(SetGameObjectActive)
        {
            TweenedObj.SetActive(true);
        }
        TweenedArguments.Start();
    }
    protected virtual void DoComplete()
    {
        TweenedArguments.Complete();
        if(SetGameObjectActive && !_forward)
        {
            TweenedObj.SetActive(false);
        }
        // Clearing the reference sends the next Play down the fresh-start branch.
        _tweener = null;
    }

    /// <summary>
    /// When this component is added or reset in the editor, a controller on the same object adds it
    /// to its action list.
    /// </summary>
    protected override void Reset()
    {
        base.Reset();
        UITweenedCtrler tweenedCtrler = GetComponent<UITweenedCtrler>();
        if (tweenedCtrler != null)
        {
            tweenedCtrler.UpdateComponents();
        }
    }
}
