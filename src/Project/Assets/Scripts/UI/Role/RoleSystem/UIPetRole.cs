/*
 * Role subtype that, on Start, subscribes handlers to its animation controller's four events and
 * starts its default animation looping; OnDestroy removes the handlers when a controller exists.
 */
using Spine;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 宠物角色，光头
/// </summary>
public class UIPetRole : UIBaseRole
{
    protected override void Start()
    {
        base.Start();

        AnimationCtrler.OnStart += OnAnimationStart;
        AnimationCtrler.OnEnd += OnAnimationEnd;
        AnimationCtrler.OnEvent += OnAnimationEvent;
        AnimationCtrler.OnComplete += OnAnimationComplete;
        // If the skeleton controller has not run Init yet, this call only stores the name and
        // loop, and that Init applies them later.
        PlayAim(_defaultAnimation,true);
    }
    protected override void OnDestroy()
    {
        if (AnimationCtrler != null)
        {
            AnimationCtrler.OnStart -= OnAnimationStart;
            AnimationCtrler.OnEnd -= OnAnimationEnd;
            AnimationCtrler.OnEvent -= OnAnimationEvent;
            AnimationCtrler.OnComplete -= OnAnimationComplete;
        }
        base.OnDestroy();
    }

    private void OnAnimationEvent(TrackEntry trackEntry, Spine.Event e)
    {

    }
    private void OnAnimationComplete(TrackEntry trackEntry)
    {
       
    }

    private void OnAnimationStart(TrackEntry trackEntry)
    {
       
    }

    private void OnAnimationEnd(TrackEntry trackEntry)
    {
       
    }
}
