/*
 * Abstract base for components that play named skeleton animations and republish Spine track
 * callbacks as four events of its own. Subclasses implement the name, the loop flag and both
 * PlayAim overloads. They wire their Spine AnimationState to the protected StartAnimation,
 * EndAnimation, EventAnimation and CompleteAnimation methods. Listeners subscribe through
 * IAnimationCtrler.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// 骨骼动画管理
/// </summary>
public abstract class RoleAnimationCtrler:JalvoLia.JalvoLiaBehaviour,IAnimationCtrler
{
    public event AnimationDelegate<TrackEntry> OnStart;
    public event AnimationDelegate<TrackEntry> OnEnd;
    public event AnimationDelegate<TrackEntry,Spine.Event> OnEvent;
    public event AnimationDelegate<TrackEntry> OnComplete;
    public abstract string AnimationName { get; set; }
    public abstract bool LoopAnimation { get; set; }
    public abstract void PlayAim(string name, bool loop);
    public abstract void PlayAim(string name);

    /// <summary>
    /// 开始动画
    /// </summary>
    /// <param name="trackEntry"></param>
    protected void StartAnimation(TrackEntry trackEntry)
    {
        // Each raiser checks for null, so a callback with no subscribers is dropped instead of
        // throwing; the three methods below use the same pattern.
        if (OnStart != null)
            OnStart(trackEntry);
    }
    /// <summary>
    /// 结束
    /// </summary>
    /// <param name="trackEntry"></param>
    protected void EndAnimation(TrackEntry trackEntry)
    {
        if (OnEnd != null)
            OnEnd(trackEntry);
    }
    /// <summary>
    /// 事件消息
    /// </summary>
    /// <param name="trackentry"></param>
    /// <param name="e"></param>
    protected void EventAnimation(TrackEntry trackentry, Spine.Event e)
    {
        if (OnEvent != null)
            OnEvent(trackentry, e);
    }
    /// <summary>
    /// 完成的消息
    /// </summary>
    /// <param name="trackEntry"></param>
    protected void CompleteAnimation(TrackEntry trackEntry)
    {
        if (OnComplete != null)
            OnComplete(trackEntry);
    }
}
