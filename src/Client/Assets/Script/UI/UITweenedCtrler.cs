/*
 * Plays a group of tweened effects together in one direction. Play picks the in or out AimArg,
 * attaches its Inspector events and the caller's callbacks, and hands that AimArg to each action.
 * The first action to start and the first to complete fire those callbacks once and then clear
 * them. Every start freezes the view manager and every completion unfreezes it. The action list is
 * filled from Inspector entries and from the tweened components on the same object.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System;

[AddComponentMenu("Tweened/UITweenedCtrler", 10)]
public class UITweenedCtrler : JalvoLia.JalvoLiaBehaviour
{
    /// <summary>
    /// Settings and callbacks shared by all actions playing in one direction.
    /// </summary>
    [Serializable]
    public class AimArg
    {
        [SerializeField]
        public Ease     Ease;

        [SerializeField]
        public float    Duration;

        [SerializeField]
        public UnityEvent OnStart;
        [SerializeField]
        public UnityEvent OnComplete;

        public event TweenedAction OnStartCallback;
        public event TweenedAction OnCompleteCallback;

        /// <summary>
        /// Every action calls this when it starts, so Freeze runs once per action. The callbacks
        /// run only for the first start because they are cleared after firing.
        /// </summary>
        public void Start()
        {
            UIViewManager.Freeze();
            if (OnStartCallback != null)
            {
                OnStartCallback();
                OnStartCallback = null;
            }
        }
        /// <summary>
        /// Mirrors Start: Unfreeze runs once per completing action, and the callbacks run only on
        /// the first completion.
        /// </summary>
        public void Complete()
        {
            UIViewManager.Unfreeze();
            if (OnCompleteCallback != null)
            {
                OnCompleteCallback();
                OnCompleteCallback = null;
            }
        }
    }

    /// <summary>
    /// The in direction defaults to Ease.OutBack over 0.75 seconds; the out direction uses
    /// Ease.InBack over 0.75 seconds.
    /// </summary>
    [SerializeField]
    private AimArg _inAimArg = new AimArg
    {
        Ease = Ease.OutBack,
        Duration = 0.75f,
    };
    [SerializeField]
    private AimArg _outAimArg = new AimArg
    {
        Ease = Ease.InBack,
        Duration = 0.75f,
    };

    [SerializeField]
    private List<UIBaseTweened> _actions = new List<UIBaseTweened>();

    private Action _onComplete;
    private Action _onStart;

    public AimArg InAimArg
    {
        get { return _inAimArg; }
        set { _inAimArg = value; }
    }
    public AimArg OutAimArg
    {
        get { return _outAimArg; }
        set { _outAimArg = value; }
    }

    public List<UIBaseTweened> Actions
    {
        get { return _actions; }
        set { _actions = value; }
    }

    protected override void Awake()
    {
        base.Awake();
        UpdateComponents();
    }
    /// <summary>
    /// Adds each tweened component on this object that is not already listed. No entry is removed
    /// here, so actions added by hand stay in the list.
    /// </summary>
    public void UpdateComponents()
    {
        UIBaseTweened[] tweeneds = GetComponents<UIBaseTweened>();

        for (int i = 0; i < tweeneds.Length; i++)
        {
            if(!_actions.Contains(tweeneds[i]))
            {
                _actions.Add(tweeneds[i]);
            }
        }
    }

    /// <summary>
    /// Stores the callback and returns this so calls can be chained.
    /// </summary>
    public UITweenedCtrler OnStart(Action callback)
    {
        _onStart = callback;
        return this;
    }

    public UITweenedCtrler OnComplete(Action callback)
    {
        _onComplete = callback;
        return this;
    }

    public void AddAction(UIBaseTweened action)
    {
        _actions.Add(action);
    }

    public void RemoveAction(UIBaseTweened action)
    {
        _actions.Remove(action);
    }
    public void Play(bool forward)
    {
        Play(forward, null, null);
    }

    /// <summary>
    /// Subscriptions pile up on the shared AimArg until they fire. Two Plays in the same direction
    /// before the first start therefore run the Inspector event and the callbacks twice.
    /// </summary>
    public void Play(bool forward = true, TweenedAction onStartCallback = null, TweenedAction onCompleteCallback = null)
    {
        AimArg pArg = forward ? _inAimArg : _outAimArg;
        pArg.OnStartCallback += pArg.OnStart.Invoke;
        pArg.OnStartCallback += onStartCallback;

        pArg.OnCompleteCallback += pArg.OnComplete.Invoke;
        pArg.OnCompleteCallback += onCompleteCallback;

        // With no actions, the start and complete steps run at once, so the callbacks and the
        // freeze and unfreeze pair still happen.
        if (_actions != null && _actions.Count > 0)
        {
            for (int i = 0; i < _actions.Count; i++)
            {
                // Null entries are skipped.
                if(_actions[i] != null)
                {
                    DoPlay(_actions[i]).Play(forward, pArg);
                }
            }
        }
        else
        {
            pArg.Start();
            pArg.Complete();
        }
    }

    /// <summary>
    /// Hook that lets a subclass substitute or adjust each action before it plays.
    /// </summary>
    protected virtual UIBaseTweened DoPlay(UIBaseTweened tweened)
    {
        return tweened;
    }
}
