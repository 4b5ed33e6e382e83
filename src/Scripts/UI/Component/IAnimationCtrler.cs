/// <summary>
/// Delegate types carry one or two callback values. The interface exposes a settable animation name
/// and loop flag, two PlayAim overloads, and four Spine.TrackEntry events, with OnEvent also
/// passing a Spine.Event.
/// </summary>
public delegate void AnimationDelegate<T>(T value);
public delegate void AnimationDelegate<T0, T1>(T0 value0, T1 value1);

public interface IAnimationCtrler
{
    string AnimationName { get; set; }
    bool LoopAnimation { get; set; }
    void PlayAim(string name, bool loop);
    void PlayAim(string name);
    event AnimationDelegate<Spine.TrackEntry> OnStart;
    event AnimationDelegate<Spine.TrackEntry> OnEnd;
    event AnimationDelegate<Spine.TrackEntry, Spine.Event> OnEvent;
    event AnimationDelegate<Spine.TrackEntry> OnComplete;
}
