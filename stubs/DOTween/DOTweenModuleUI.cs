// Stand-in for DOTween's DOTweenModuleUI: the DO* tweens of UI components that the project calls.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        /// <summary>Tweens the anchored position.</summary>
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration)
        {
            return DOTween.MakeVector2(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, target);
        }

        /// <summary>Tweens the group's alpha.</summary>
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.MakeFloat(() => target.alpha, a => target.alpha = a, endValue, duration, target);
        }

        /// <summary>Tweens the alpha of the graphic's color.</summary>
        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.MakeFloat(() => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, target);
        }
    }
}
