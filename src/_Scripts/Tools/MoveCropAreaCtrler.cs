/*
 * Moves and zooms a crop rectangle on this object's RectTransform and then reapplies its limits.
 * Zoom sets the size to MinSize times the factor, Move shifts the anchored position, and both
 * finish with LimitedRange, which clamps size and position and enforces the width-to-height Ratio.
 * _moveRect is assigned in Start, so neither should be called before Start runs.
 */
using UnityEngine;
using JalvoLia;

public class MoveCropAreaCtrler : JalvoLiaBehaviour
{
    RectTransform _moveRect;
    [SerializeField]
    RectTransform _limitedRange;
    public float Ratio;
    public Vector2 MaxSize;
    public Vector2 MinSize;
    protected override void Start()
    {
        base.Start();
        _moveRect = GetComponent<RectTransform>();
    }

    public void Zoom(float value)
    {
        _moveRect.SetRectSize(MinSize * value);
        LimitedRange();
    }

    public void Move(Vector2 delta)
    {
        _moveRect.anchoredPosition += delta;
        LimitedRange();
    }

    /// <summary>
    /// 限制移动范围
    /// </summary>
    void LimitedRange()
    {
        // Negative sizes are raised to zero before the position is clamped.
        var r = _moveRect.sizeDelta;
        if (r.x < 0)
        {
            r.x = 0;
        }
        if (r.y < 0)
        {
            r.y = 0;
        }
        _moveRect.sizeDelta = r;

        var anchoredPosition = _moveRect.anchoredPosition;
        // Position is kept within half the rect's own size each way; a width of 200 keeps x
        // between -100 and 100.
        if (anchoredPosition.x < -r.x * 0.5f)
        {
            anchoredPosition.x = -r.x * 0.5f;
        }
        if (anchoredPosition.x > r.x * 0.5f)
        {
            anchoredPosition.x = r.x * 0.5f;
        }

        if (anchoredPosition.y < -r.y * 0.5f)
        {
            anchoredPosition.y = -r.y * 0.5f;
        }
        if (anchoredPosition.y > r.y * 0.5f)
        {
            anchoredPosition.y = r.y * 0.5f;
        }

        // A Ratio above 1 derives width from height, otherwise height from width; Ratio 2 with
        // height 50 gives width 100.
        if (Ratio > 1)
        {
            var xx = _moveRect.rect.height * this.Ratio;
            _moveRect.SetRectSize(new Vector2(xx, _moveRect.rect.height));
        }
        else
        {
            var yy = _moveRect.rect.width / this.Ratio;
            _moveRect.SetRectSize(new Vector2(_moveRect.rect.width, yy));
        }

        // MaxSize is applied after the ratio step, so a capped side is not matched by rescaling
        // the other.
        if (_moveRect.rect.width > MaxSize.x)
        {
            _moveRect.SetRectSize(new Vector2(MaxSize.x, _moveRect.rect.height));
        }
        if (_moveRect.rect.height > MaxSize.y)
        {
            _moveRect.SetRectSize(new Vector2(_moveRect.rect.width, MaxSize.y));
        }
        _moveRect.anchoredPosition = anchoredPosition;
    }
}
