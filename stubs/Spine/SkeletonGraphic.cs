// Stand-in for Spine-Unity's SkeletonGraphic: a UI graphic that draws nothing and plays its starting animation on its AnimationState.
using UnityEngine.UI;

namespace Spine.Unity
{
    /// <summary>
    /// Plays startingAnimation/startingLoop once, when it wakes (Awake), on its AnimationState; after
    /// that only AnimationState.SetAnimation plays. Each frame (Update, while active) it advances AnimationState.
    /// </summary>
    public class SkeletonGraphic : MaskableGraphic
    {
        public string startingAnimation;
        public bool startingLoop;

        // Made by the constructor, so that a copy made by Instantiate gets its own state.
        readonly AnimationState state = new AnimationState();

        public AnimationState AnimationState
        {
            get { return state; }
        }

        public virtual void Awake()
        {
            if (!string.IsNullOrEmpty(startingAnimation))
            {
                state.SetAnimation(0, startingAnimation, startingLoop);
            }
        }

        public virtual void Update()
        {
            state.Update();
        }
    }
}
