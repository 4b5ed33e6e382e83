/*
 * Concrete controller that drives a Spine SkeletonGraphic on track 0 and forwards its
 * AnimationState callbacks through the base class events. Setting AnimationName or LoopAnimation
 * updates the graphic's starting values and the serialized fields, and also updates the live track
 * when AnimationState exists. Start calls Init, which reapplies the stored name and loop and
 * subscribes the four handlers; OnDestroy calls Uninit to remove them. The _isInit flag keeps
 * either step from running twice.
 */
using UnityEngine;
using JalvoLia;
using Spine.Unity;
using Spine;

/// <summary>
/// 骨骼动画管理
/// </summary>
public class SkeletonRoleAnimationCtrler : RoleAnimationCtrler
{
    #region 属性

    [SerializeField]
    private SkeletonGraphic _skeleton;
    [SerializeField]
    private string _animationName;
    [SerializeField]
    private bool _loopAnimation;

    public override string AnimationName
    {
        get { return _skeleton.startingAnimation; }
        set
        {
            // Writing _animationName as well means a name set before Init, while AnimationState
            // may still be null, is replayed when Init runs. An empty name only updates the stored
            // values and leaves the current track playing.
            _skeleton.startingAnimation = _animationName = value;
            if (_skeleton.AnimationState != null && !string.IsNullOrEmpty(value))
                _skeleton.AnimationState.SetAnimation(0, value, _skeleton.startingLoop);
        }
    }
    public override bool LoopAnimation
    {
        get { return _skeleton.startingLoop; }
        set
        {
            _skeleton.startingLoop = _loopAnimation = value;
            // Only the entry already on track 0 is changed; with no current entry, the flag waits
            // in startingLoop for the next SetAnimation.
            TrackEntry entry = _skeleton.AnimationState != null ? _skeleton.AnimationState.GetCurrent(0) : null;
            if (entry != null)
                entry.Loop = value;
        }
    }
    #endregion

    private bool _isInit = false;

    protected override void Start()
    {
        base.Start();
        Init();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Uninit();
    }
    /// <summary>
    /// 初始化,绑定事件
    /// </summary>
    public void Init()
    {
        if (_isInit)
            return;
        AnimationName = _animationName;
        LoopAnimation = _loopAnimation;
        _skeleton.AnimationState.Start += OnStartSkeletonAnimation;
        _skeleton.AnimationState.End += OnEndSkeletonAnimation;
        _skeleton.AnimationState.Event += OnEventSkeletonAnimation;
        _skeleton.AnimationState.Complete += OnCompleteSkeletonAnimation;
        _isInit = true;
    }
    /// <summary>
    /// 逆初始化,解绑事件
    /// </summary>
    public void Uninit()
    {
        if (!_isInit)
            return;
        _isInit = false;
        _skeleton.AnimationState.Start -= OnStartSkeletonAnimation;
        _skeleton.AnimationState.End -= OnEndSkeletonAnimation;
        _skeleton.AnimationState.Event -= OnEventSkeletonAnimation;
        _skeleton.AnimationState.Complete -= OnCompleteSkeletonAnimation;
    }

    private void OnEventSkeletonAnimation(TrackEntry trackentry, Spine.Event e)
    {
        EventAnimation(trackentry, e);
    }
    public void Play()
    {

    }
    public override void PlayAim(string name, bool loop)
    {
        // Order matters: the name is set first using the old startingLoop, and then the loop flag
        // is patched onto the new track 0 entry. For example, with startingLoop false,
        // PlayAim("idle", true) calls SetAnimation(0, "idle", false) and then sets entry.Loop to
        // true.
        AnimationName = name;
        LoopAnimation = loop;
    }

    public override void PlayAim(string name)
    {
        AnimationName = name;
    }

    private void OnStartSkeletonAnimation(TrackEntry trackEntry)
    {
        StartAnimation(trackEntry);
    }
    private void OnEndSkeletonAnimation(TrackEntry trackEntry)
    {
        EndAnimation(trackEntry);
    }
    private void OnCompleteSkeletonAnimation(TrackEntry trackEntry)
    {
        CompleteAnimation(trackEntry);
    }
}
