// Stand-in for Spine-Unity's SkeletonGraphic: a UI graphic that draws nothing and plays its starting animation on its AnimationState.
using UnityEngine.UI;

namespace Spine.Unity
{
    /// <summary>
    /// Keeps startingAnimation/startingLoop. Each frame (Update, while active) it plays the starting
    /// animation when startingAnimation or startingLoop changed since it last did (so
    /// that assigning them plays the animation, as the project expects), then advances AnimationState.
    /// </summary>
    public class SkeletonGraphic : MaskableGraphic
    {
        public string startingAnimation;
        public bool startingLoop;

        // Made by the constructor, so that a copy made by Instantiate gets its own state.
        sealed class Playback
        {
            public readonly AnimationState State = new AnimationState();
            public string AppliedAnimation;
            public bool AppliedLoop;
        }

        readonly Playback playback = new Playback();

        public AnimationState AnimationState
        {
            get { return playback.State; }
        }

        public virtual void Update()
        {
            if (!string.IsNullOrEmpty(startingAnimation)
                && (startingAnimation != playback.AppliedAnimation || startingLoop != playback.AppliedLoop))
            {
                playback.AppliedAnimation = startingAnimation;
                playback.AppliedLoop = startingLoop;
                playback.State.Play(startingLoop);
            }
            playback.State.Update();
        }
    }
}
