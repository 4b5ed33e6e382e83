// Stand-in for DOTween's Tween, Tweener and Sequence: values moved over time by the frames of the engine.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
    /// <summary>
    /// Something that plays over time: a Tweener (one value) or a Sequence (tweens placed on a
    /// timeline). A tween plays as soon as it is made, is advanced by DOTween's runner each frame,
    /// calls OnStart on its first update and OnComplete when its last loop ends, and is then killed.
    /// </summary>
    public abstract class Tween
    {
        internal Ease easeType = Ease.Unset;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal bool isRelative;
        internal TweenCallback onStart;
        internal TweenCallback onComplete;

        /// <summary>The component the tween drives, if made by a shortcut; a destroyed target kills the tween.</summary>
        internal UnityEngine.Object target;
        internal bool hasTarget;

        internal bool active = true;
        internal bool isPlaying = true;
        internal bool isComplete;
        internal bool startupDone;
        internal bool startCalled;
        /// <summary>Time played, over all loops.</summary>
        internal float position;
        internal Sequence parent;

        internal Tween()
        {
        }

        internal abstract float LoopDuration { get; }

        internal float FullDuration
        {
            get { return loops < 0 ? float.PositiveInfinity : LoopDuration * loops; }
        }

        /// <summary>Length on a sequence's timeline: all loops, or one loop for a tween that loops for ever.</summary>
        internal float TimelineDuration
        {
            get { return loops < 0 ? LoopDuration : FullDuration; }
        }

        internal bool TargetLost
        {
            get { return hasTarget && target == null; }
        }

        /// <summary>Reads the start values (first update).</summary>
        internal abstract void Startup();

        /// <summary>Puts the driven values where they are at this time within one loop.</summary>
        internal abstract void ApplyLoopTime(float loopTime);

        /// <summary>Moves to a time over all loops, starting the tween first if need be.</summary>
        internal void Goto(float time)
        {
            if (!startupDone)
            {
                startupDone = true;
                Startup();
            }
            if (!startCalled)
            {
                startCalled = true;
                if (onStart != null)
                    onStart();
                if (!active)
                    return;
            }

            float full = FullDuration;
            position = time < 0f ? 0f : (time > full ? full : time);

            float duration = LoopDuration;
            if (duration <= 0f)
            {
                ApplyLoopTime(0f);
                return;
            }

            double loopIndex = Math.Floor(position / duration);
            float local = position - (float)(loopIndex * duration);
            if (loops >= 0 && loopIndex >= loops)
            {
                loopIndex = loops - 1;
                local = duration;
            }
            // Only Yoyo is told apart. LoopType.Incremental plays as Restart here, while DOTween
            // carries each loop's change on from where the previous loop ended.
            bool backwards = loopType == LoopType.Yoyo && loopIndex % 2 == 1;
            ApplyLoopTime(backwards ? duration - local : local);
        }

        /// <summary>Advances a playing tween that is not inside a sequence; called by the runner each frame.</summary>
        internal void Advance(float deltaTime)
        {
            if (!active || !isPlaying || parent != null)
                return;
            if (TargetLost)
            {
                KillNow();
                return;
            }

            float time = position + deltaTime;
            Goto(time);
            if (!active)
                return;
            if (loops >= 0 && time >= FullDuration)
                CompleteAndKill();
        }

        /// <summary>Marks the tween complete and killed, then calls OnComplete.</summary>
        internal void CompleteAndKill()
        {
            isComplete = true;
            KillNow();
            if (onComplete != null)
                onComplete();
        }

        internal virtual void KillNow()
        {
            active = false;
            isPlaying = false;
        }
    }

    /// <summary>A tween that drives one value.</summary>
    public abstract class Tweener : Tween
    {
        internal Tweener()
        {
        }
    }

    /// <summary>A Tweener of a value of type T, read and written through a getter and a setter.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly T endValue;
        readonly float duration;
        readonly Func<T, T, float, T> lerp;
        readonly Func<T, T, T> add;

        /// <summary>Turns the given end into the one to reach from the start (e.g. shortest rotation).</summary>
        internal Func<T, T, T> resolveEnd;

        T startValue;
        T resolvedEnd;

        internal ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, T> add)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration < 0f ? 0f : duration;
            this.lerp = lerp;
            this.add = add;
        }

        internal override float LoopDuration
        {
            get { return duration; }
        }

        internal override void Startup()
        {
            startValue = getter();
            if (isRelative)
                resolvedEnd = add(startValue, endValue);
            else if (resolveEnd != null)
                resolvedEnd = resolveEnd(startValue, endValue);
            else
                resolvedEnd = endValue;
        }

        internal override void ApplyLoopTime(float loopTime)
        {
            if (TargetLost)
                return;
            float t = duration > 0f ? loopTime / duration : 1f;
            setter(lerp(startValue, resolvedEnd, EaseCurve.Evaluate(easeType, t)));
        }
    }

    /// <summary>Tweens placed on one timeline and played as one tween.</summary>
    public sealed class Sequence : Tween
    {
        struct Item
        {
            public float At;
            public Tween Tween;
        }

        readonly List<Item> items = new List<Item>();
        float duration;
        float lastStart;

        internal Sequence()
        {
        }

        internal override float LoopDuration
        {
            get { return duration; }
        }

        internal void Add(float at, Tween tween)
        {
            if (tween == null || tween == this || tween.parent != null || !tween.active)
                return;
            tween.parent = this;
            tween.isPlaying = false;
            items.Add(new Item { At = at, Tween = tween });
            lastStart = at;
            float childDuration = tween.TimelineDuration;
            if (at + childDuration > duration)
                duration = at + childDuration;
        }

        internal void Append(Tween tween)
        {
            Add(duration, tween);
        }

        internal void Join(Tween tween)
        {
            Add(lastStart, tween);
        }

        internal override void Startup()
        {
        }

        internal override void ApplyLoopTime(float loopTime)
        {
            // Not eased (the project never sets an ease on a sequence): the time, kept within [0, duration].
            float time = 0f;
            if (duration > 0f)
            {
                float t = loopTime / duration;
                time = t <= 0f ? 0f : (t >= 1f ? duration : duration * t);
            }
            for (int i = 0; i < items.Count; i++)
            {
                Tween child = items[i].Tween;
                float local = time - items[i].At;
                if (!child.active || child.TargetLost || (!child.startupDone && local < 0f))
                    continue;
                float full = child.TimelineDuration;
                bool atEnd = local >= full;
                child.Goto(atEnd ? full : local);
                if (!atEnd)
                {
                    child.isComplete = false;
                }
                else if (!child.isComplete && child.active)
                {
                    child.isComplete = true;
                    if (child.onComplete != null)
                        child.onComplete();
                }
            }
        }

        internal override void KillNow()
        {
            base.KillNow();
            for (int i = 0; i < items.Count; i++)
                items[i].Tween.KillNow();
        }
    }
}
