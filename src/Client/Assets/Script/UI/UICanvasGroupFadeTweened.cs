/*
 * Fades a CanvasGroup's alpha, which affects every graphic under it. The start alpha is set only
 * on a fresh start, and DOTween then tweens to the end alpha.
 */
using DG.Tweening;
using UnityEngine;

[AddComponentMenu("Tweened/UICanvasGroupFadeTweened", 10)]
public class UICanvasGroupFadeTweened : UIBaseFadeTweened
{
    [SerializeField]
    private CanvasGroup _canvasGroup;

    protected override Tweener DoStartFade(bool initData, float startAlpha, float endAlpha, float duration)
    {
        // Without initData the fade continues from the group's current alpha.
        if (initData)
        {
            _canvasGroup.alpha=startAlpha; 
        }

        return _canvasGroup.DOFade(endAlpha, duration);
    }

    protected override void Awake()
    {
        base.Awake();
        // Keeps a reference assigned in the Inspector and otherwise falls back to a CanvasGroup on
        // this object.
        _canvasGroup = _canvasGroup ?? GetComponent<CanvasGroup>();
    }

    public override GameObject TweenedObj
    {
        get { return _canvasGroup.gameObject; }
    }


    /// <summary>
    /// If the object has no CanvasGroup, one is added, so the fade has a target after reset.
    /// </summary>
    protected override void Reset()
    {
        base.Reset();
        _canvasGroup = GetComponent<CanvasGroup>();
        if (_canvasGroup == null)
        {
            _canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }
    }
}
