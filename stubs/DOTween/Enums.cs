// Stand-in for DOTween's enums and delegates (Ease, LoopType, LogBehaviour, TweenCallback, DOGetter/DOSetter).
using System;

namespace DG.Tweening
{
    /// <summary>Called by a tween at its start or its completion.</summary>
    public delegate void TweenCallback();

    /// <summary>Ease curves. Unset means the default ease, out-quad.</summary>
    public enum Ease
    {
        Unset,
        InBack,
        OutBack,
    }

    /// <summary>How a tween plays again after its first loop.</summary>
    public enum LoopType
    {
        /// <summary>Each loop starts again from the start value.</summary>
        Restart,
        /// <summary>Loops go forward and backward in turn.</summary>
        Yoyo,
    }

    public enum LogBehaviour
    {
        ErrorsOnly,
    }

    internal static class EaseCurve
    {
        const float Overshoot = 1.70158f;

        /// <summary>Maps t in [0,1] to the eased fraction (Back curves go outside [0,1]).</summary>
        internal static float Evaluate(Ease ease, float t)
        {
            if (t <= 0f) return 0f;
            if (t >= 1f) return 1f;
            switch (ease)
            {
                case Ease.InBack:
                    return t * t * ((Overshoot + 1f) * t - Overshoot);
                case Ease.OutBack:
                {
                    float u = t - 1f;
                    return u * u * ((Overshoot + 1f) * u + Overshoot) + 1f;
                }
                default: // Unset: out-quad
                    return 1f - (1f - t) * (1f - t);
            }
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>Reads the value a tween drives.</summary>
    public delegate T DOGetter<out T>();

    /// <summary>Writes the value a tween drives.</summary>
    public delegate void DOSetter<in T>(T pNewValue);
}
