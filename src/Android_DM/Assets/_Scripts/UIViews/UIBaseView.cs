/*
 * Drives a panel's show and hide through an attached UITweenedCtrler, and _showState makes
 * repeated Open or Close calls no-ops. Each path fires ShowCallback, then DoOpenStart or
 * DoCloseStart, then activates or hides the object and calls the completion hooks, waiting for the
 * tween when a controller is present. Opening activates the panel before the tween plays, while
 * closing deactivates it only after the tween ends, so both animations are visible. Subclasses
 * hook in through DoInit and the four Do methods.
 */
using System;
using DG.Tweening;
using JalvoLia;
using UnityEngine;
using Object = UnityEngine.Object;

[RequireComponent(typeof(UITweenedCtrler))]
public class UIBaseView : UIBase
{
    public delegate void UIAction(UIBaseView view, bool isShow);

    #region Fields

    public event UIAction ShowCallback;

    #endregion

    private UITweenedCtrler _tweenedCtrler;

    /// <summary>
    /// Starts at Unknown, so the first Open and the first Close both run.
    /// </summary>
    protected ShowState _showState;

    private bool isInit = false;

    #region Unity Calls

    protected override void Start()
    {
        Init();
    }

    #endregion

    #region Method

    /// <summary>
    /// Guarded by isInit so DoInit runs once, whether it is reached from Start or called earlier by
    /// other code.
    /// </summary>
    public void Init()
    {
        if (!isInit)
        {
            isInit = true;
            _tweenedCtrler = GetComponent<UITweenedCtrler>();
            DoInit();
        }
    }

    protected virtual void DoInit()
    {
     
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Drops all subscribers so none is called after the view is destroyed.
        ShowCallback = null;
    }

    public virtual void Open()
    {
        Open(null, null);
    }

    public virtual void Close()
    {
        Close(null, null);
    }

    /// <summary>
    /// Opens without the tween and without onStart or onComplete callbacks, but with the same state
    /// change, event and hooks as Open.
    /// </summary>
    public virtual void ImmediateOpen()
    {
        if (_showState == ShowState.Show) return;

        _showState = ShowState.Show;

        if (null != ShowCallback)
        {
            ShowCallback(this, true);
        }
        Debug.Log(DebugHelp.Colour("View:{0} -> {1} ", GetType().Name, Color.yellow, "打开", Color.green));
        DoOpenStart();
        Display();
        DoOpenComplete();
    }

    public virtual void ImmediateClose()
    {
        if (_showState == ShowState.Hide) return;

        _showState = ShowState.Hide;

        if (null != ShowCallback)
        {
            ShowCallback(this, false);
        }
        Debug.Log(DebugHelp.Colour("View:{0} -> {1} ", GetType().Name, Color.yellow, "关闭", Color.red));
        DoCloseStart();
        Hiding();
        DoCloseComplete();
    }

    public virtual void Open(TweenedAction onComplete)
    {
        Open(null, onComplete);
    }

    public virtual void Close(TweenedAction onComplete)
    {
        Close(null, onComplete);
    }

    public virtual void Open(TweenedAction onStart, TweenedAction onComplete)
    {
        if (_showState == ShowState.Show) return;

        _showState = ShowState.Show;

        if (null != ShowCallback)
        {
            ShowCallback(this, true);
        }
        Debug.Log(DebugHelp.Colour("View:{0} -> {1} ", GetType().Name, Color.yellow, "打开", Color.green));
        DoOpenStart();
        Display();
        // Looked up here as well because Open can run before Start has called Init.
        _tweenedCtrler = _tweenedCtrler ?? GetComponent<UITweenedCtrler>();
        if (_tweenedCtrler != null)
        {
            _tweenedCtrler.Play(true, onStart, () =>
            {
                if (null != onComplete)
                {
                    onComplete();
                }
                DoOpenComplete();
            });
        }
        else
        {
            if (onStart != null) onStart();
            if (null != onComplete)
            {
                onComplete();
            }
            DoOpenComplete();
        }
    }

    public virtual void Close(TweenedAction onStart, TweenedAction onComplete)
    {
        if (_showState == ShowState.Hide) return;

        _showState = ShowState.Hide;

        if (null != ShowCallback)
        {
            ShowCallback(this, false);
        }

        Debug.Log(DebugHelp.Colour("View:{0} -> {1} ", GetType().Name, Color.yellow, "关闭", Color.red));
        DoCloseStart();
        // Close does not look the controller up, so before Init or an Open it takes the untweened
        // branch.
        if (_tweenedCtrler != null)
        {
            // Hiding waits for the completion callback, so the object stays active while the close
            // tween plays.
            _tweenedCtrler.Play(false, onStart, () =>
            {
                Hiding();
                if (null != onComplete)
                {
                    onComplete();
                }
                DoCloseComplete();

            });
        }
        else
        {
            if (onStart != null) onStart();
            Hiding();
            if (null != onComplete)
            {
                onComplete();
            }
            DoCloseComplete();
        }
    }

    protected virtual void DoOpenStart()
    {
    }

    protected virtual void DoOpenComplete()
    {
    }

    protected virtual void DoCloseStart()
    {
    }

    protected virtual void DoCloseComplete()
    {
    }

    protected enum ShowState
    {
        Unknown = 0, Show, Hide,
    }

    #endregion

    #region Unity Calls

    protected override void Reset()
    {
        base.Reset();
        // Unity calls Reset in the editor when the component is added or reset; this finds the
        // controller or adds one.
        _tweenedCtrler = GetComponent<UITweenedCtrler>() ?? gameObject.AddComponent<UITweenedCtrler>();
    }

    #endregion
}
