// Stand-in for DOTween's enums and delegates (Ease, LoopType, LogBehaviour, RotateMode, TweenCallback, DOGetter/DOSetter).
using System;

namespace DG.Tweening
{
    /// <summary>Called by a tween at its start or its completion.</summary>
    public delegate void TweenCallback();

    /// <summary>Ease curves. Unset means the default ease, OutQuad.</summary>
    public enum Ease
    {
        Unset,
        Linear,
        InQuad,
        OutQuad,
        InOutQuad,
        InBack,
        OutBack,
        InOutBack,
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
        Default,
        Verbose,
        ErrorsOnly,
    }

    public enum RotateMode
    {
        /// <summary>Turns the shortest way to the end angles (each axis within 180 degrees).</summary>
        Fast,
        /// <summary>Turns through the angles exactly as given, beyond 360 degrees if asked.</summary>
        FastBeyond360,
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
                case Ease.Linear:
                    return t;
                case Ease.InQuad:
                    return t * t;
                case Ease.InOutQuad:
                    return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                case Ease.InBack:
                    return t * t * ((Overshoot + 1f) * t - Overshoot);
                case Ease.OutBack:
                {
                    float u = t - 1f;
                    return u * u * ((Overshoot + 1f) * u + Overshoot) + 1f;
                }
                case Ease.InOutBack:
                {
                    float s = Overshoot * 1.525f;
                    if (t < 0.5f)
                    {
                        float u = 2f * t;
                        return 0.5f * (u * u * ((s + 1f) * u - s));
                    }
                    float v = 2f * t - 2f;
                    return 0.5f * (v * v * ((s + 1f) * v + s) + 2f);
                }
                default: // Unset, OutQuad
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
