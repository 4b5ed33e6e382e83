// Stand-in for the Spine runtime's AnimationState, TrackEntry, Animation and Event: tracks of named animations and their events, without skeleton data.
using System.Collections.Generic;

namespace Spine
{
    /// <summary>An animation, known here only by its name (there is no skeleton data to time it).</summary>
    public class Animation
    {
        public Animation(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>An animation set on a track.</summary>
    public class TrackEntry
    {
        internal bool completed;

        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public int TrackIndex { get; }
        public Animation Animation { get; }
        public bool Loop { get; set; }

        public override string ToString()
        {
            return Animation == null ? "<none>" : Animation.Name;
        }
    }

    /// <summary>A user event keyed in an animation. Nothing raises one here: there is no animation data.</summary>
    public class Event
    {
    }

    /// <summary>
    /// Plays animations on tracks. SetAnimation ends what the track played (End) and starts the new
    /// entry (Start) at once. Animations take no time here, so Update completes (Complete) a
    /// non-looping entry once; a looping one never completes.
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

        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        /// <summary>Replaces what track trackIndex plays with the named animation: End for the old entry, then Start for the new one.</summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            while (tracks.Count <= trackIndex)
                tracks.Add(null);
            TrackEntry previous = tracks[trackIndex];
            TrackEntry entry = new TrackEntry(trackIndex, new Animation(animationName), loop);
            tracks[trackIndex] = entry;
            if (previous != null && End != null)
                End(previous);
            if (Start != null)
                Start(entry);
            return entry;
        }

        /// <summary>Advances the tracks: each non-looping entry not yet completed raises Complete.</summary>
        public void Update(float delta)
        {
            TrackEntry[] current = tracks.ToArray();
            for (int i = 0; i < current.Length; i++)
            {
                TrackEntry entry = current[i];
                if (entry == null || entry.Loop || entry.completed || tracks[i] != entry)
                    continue;
                entry.completed = true;
                if (Complete != null)
                    Complete(entry);
            }
        }
    }
}
