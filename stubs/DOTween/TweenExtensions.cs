// Stand-in for DOTween's TweenExtensions: Kill, IsPlaying and Duration.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>Stops the tween for good; with complete, first moves it to its end and calls OnComplete.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active)
                return;
            if (t.parent != null)
                return;   // a tween inside a sequence lives and dies with it
            if (complete && t.loops >= 0)
            {
                t.Goto(t.FullDuration);
                if (t.active)
                    t.CompleteAndKill();
                return;
            }
            t.KillNow();
        }

        /// <summary>True while the tween is alive, not paused and not complete.</summary>
        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.isPlaying && !t.isComplete;
        }

        /// <summary>Length in seconds; with loops it is infinite for a tween that loops for ever.</summary>
        public static float Duration(this Tween t, bool includeLoops = true)
        {
            if (t == null)
                return 0f;
            return includeLoops ? t.FullDuration : t.LoopDuration;
        }
    }
}
