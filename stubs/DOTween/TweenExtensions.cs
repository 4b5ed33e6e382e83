// Stand-in for DOTween's TweenExtensions: Kill, IsPlaying and Duration.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>Stops the tween for good, where it is, without calling OnComplete. The project only
        /// passes complete = false; completing on kill is not implemented.</summary>
        public static void Kill(this Tween t, bool complete)
        {
            if (t == null || !t.active)
                return;
            if (t.parent != null)
                return;   // a tween inside a sequence lives and dies with it
            t.KillNow();
        }

        /// <summary>True while the tween is alive, not paused and not complete.</summary>
        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.isPlaying && !t.isComplete;
        }

        /// <summary>Length in seconds, loops included: infinite for a tween that loops for ever.</summary>
        public static float Duration(this Tween t)
        {
            if (t == null)
                return 0f;
            return t.FullDuration;
        }
    }
}
