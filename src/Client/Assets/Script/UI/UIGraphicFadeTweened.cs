/*
 * Fades the alpha of a single UI Graphic's colour with DOTween and leaves its RGB unchanged. The
 * start alpha is written only when the tween starts fresh.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("Tweened/UIGraphicFadeTweened", 10)]
public class UIGraphicFadeTweened : UIBaseFadeTweened
{
    [SerializeField]
    private Graphic _graphic;

    protected override Tweener DoStartFade(bool initData, float startAlpha, float endAlpha, float duration)
    {
        if (initData)
        {
            // Color is a struct, so it is copied, changed and then assigned back.
            Color color = _graphic.color; 
            color.a = startAlpha;
            _graphic.color = color;
        }

        return _graphic.DOFade(endAlpha, duration);
    }

    protected override void Awake()
    {
        base.Awake();
        _graphic = _graphic ?? GetComponent<Graphic>();
    }
    public override GameObject TweenedObj
    {
        get { return _graphic.gameObject; }
    }
    protected override void Reset()
    {
        base.Reset();
        // Reset only looks up an existing Graphic and adds none.
        _graphic = GetComponent<Graphic>();
    }
}
