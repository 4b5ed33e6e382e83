// Stand-in for the Spine runtime's AnimationState, TrackEntry and Event: the animation events, without skeleton data.
namespace Spine
{
    /// <summary>An animation set on a track, known here by whether it loops.</summary>
    public class TrackEntry
    {
        public bool Loop { get; set; }
        internal bool Completed;

        internal TrackEntry(bool loop)
        {
            Loop = loop;
        }
    }

    /// <summary>A user event keyed in an animation. Nothing raises one here: there is no animation data.</summary>
    public class Event
    {
    }

    /// <summary>
    /// Plays one animation at a time: a new one ends the old (End) and starts (Start) at once. Animations
    /// take no time here, so the next update completes (Complete) a non-looping one; a looping one never completes.
    /// </summary>
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Spine.Event e);

        public event TrackEntryDelegate Start;
        public event TrackEntryDelegate End;
        public event TrackEntryDelegate Complete;
#pragma warning disable CS0067 // raised by keyed animation events, which this stand-in has none of
        public event TrackEntryEventDelegate Event;
#pragma warning restore CS0067

        TrackEntry current;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry previous = current;
            current = new TrackEntry(loop);
            if (previous != null && End != null) End(previous);
            if (Start != null) Start(current);
            return current;
        }

        /// <summary>
        /// trackIndex is ignored, and one entry serves every track, unlike Spine, which keeps one
        /// entry per track.
        /// </summary>
        public TrackEntry GetCurrent(int trackIndex)
        {
            return current;
        }

        internal void Update()
        {
            if (current == null || current.Loop || current.Completed) return;
            current.Completed = true;
            if (Complete != null) Complete(current);
        }
    }
}
