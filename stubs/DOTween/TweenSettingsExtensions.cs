// Stand-in for DOTween's TweenSettingsExtensions: the chained settings of a tween and the building of sequences.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        /// <summary>Called once, on the tween's first update.</summary>
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null)
                t.onStart = action;
            return t;
        }

        /// <summary>Called when the tween reaches its end (after its last loop), before it is killed.</summary>
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null)
                t.onComplete = action;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null)
                t.easeType = ease;
            return t;
        }

        /// <summary>Plays the tween loops times (-1: for ever).</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null && !t.startupDone)
            {
                t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
                t.loopType = loopType;
            }
            return t;
        }

        /// <summary>The end value is taken as an offset from the start value.</summary>
        public static T SetRelative<T>(this T t) where T : Tween
        {
            if (t != null && !t.startupDone)
                t.isRelative = true;
            return t;
        }

        /// <summary>Places t at the end of the sequence.</summary>
        public static Sequence Append(this Sequence s, Tween t)
        {
            if (s != null && !s.startupDone)
                s.Append(t);
            return s;
        }

        /// <summary>Places t at the start time of the tween added last.</summary>
        public static Sequence Join(this Sequence s, Tween t)
        {
            if (s != null && !s.startupDone)
                s.Join(t);
            return s;
        }

        /// <summary>Places t at the given time of the sequence.</summary>
        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s != null && !s.startupDone)
                s.Add(atPosition, t);
            return s;
        }
    }
}
