// Stand-in for DOTween's ShortcutExtensions: the DO* tweens of a Transform that the project calls.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Tweens the world position.</summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.MakeVector3(() => target.position, v => target.position = v, endValue, duration, target);
        }

        /// <summary>Tweens the x of the world position only.</summary>
        public static Tweener DOMoveX(this Transform target, float endValue, float duration)
        {
            return DOTween.MakeFloat(() => target.position.x, x =>
            {
                Vector3 p = target.position;
                p.x = x;
                target.position = p;
            }, endValue, duration, target);
        }

        /// <summary>Tweens the y of the world position only.</summary>
        public static Tweener DOMoveY(this Transform target, float endValue, float duration)
        {
            return DOTween.MakeFloat(() => target.position.y, y =>
            {
                Vector3 p = target.position;
                p.y = y;
                target.position = p;
            }, endValue, duration, target);
        }

        /// <summary>Tweens the world rotation, as euler angles, the shortest way (each axis within 180 degrees).</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        {
            var t = DOTween.MakeVector3(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, target);
            t.resolveEnd = (start, end) => new Vector3(
                start.x + DeltaAngle(start.x, end.x),
                start.y + DeltaAngle(start.y, end.y),
                start.z + DeltaAngle(start.z, end.z));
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
