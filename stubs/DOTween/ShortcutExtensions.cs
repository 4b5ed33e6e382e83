// Stand-in for DOTween's ShortcutExtensions: the DO* tweens of a Transform that the project calls.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Tweens the world position.</summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var t = DOTween.MakeVector3(() => target.position, v => target.position = v, endValue, duration, target);
            if (snapping)
                t.snap = v => new Vector3(Round(v.x), Round(v.y), Round(v.z));
            return t;
        }

        /// <summary>Tweens the x of the world position only.</summary>
        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            var t = DOTween.MakeFloat(() => target.position.x, x =>
            {
                Vector3 p = target.position;
                p.x = x;
                target.position = p;
            }, endValue, duration, target);
            if (snapping)
                t.snap = Round;
            return t;
        }

        /// <summary>Tweens the y of the world position only.</summary>
        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            var t = DOTween.MakeFloat(() => target.position.y, y =>
            {
                Vector3 p = target.position;
                p.y = y;
                target.position = p;
            }, endValue, duration, target);
            if (snapping)
                t.snap = Round;
            return t;
        }

        /// <summary>Tweens the world rotation, as euler angles.</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var t = DOTween.MakeVector3(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, target);
            if (mode == RotateMode.Fast)
            {
                t.resolveEnd = (start, end) => new Vector3(
                    start.x + DeltaAngle(start.x, end.x),
                    start.y + DeltaAngle(start.y, end.y),
                    start.z + DeltaAngle(start.z, end.z));
            }
            return t;
        }

        /// <summary>Tweens the local scale.</summary>
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.MakeVector3(() => target.localScale, v => target.localScale = v, endValue, duration, target);
        }

        /// <summary>Tweens the y of the local scale only.</summary>
        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return DOTween.MakeFloat(() => target.localScale.y, y =>
            {
                Vector3 s = target.localScale;
                s.y = y;
                target.localScale = s;
            }, endValue, duration, target);
        }

        static float Round(float v)
        {
            return (float)System.Math.Round(v);
        }

        /// <summary>The turn from a to b within (-180, 180].</summary>
        static float DeltaAngle(float a, float b)
        {
            float d = (b - a) % 360f;
            if (d > 180f) d -= 360f;
            if (d <= -180f) d += 360f;
            return d;
        }
    }
}
