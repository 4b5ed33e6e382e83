/*
 * Rotates a RectTransform between configured in and out Euler angles with DOTween. On a fresh
 * start the local Euler angles are first set to the start angles.
 */
using DG.Tweening;
using UnityEngine;

[AddComponentMenu("Tweened/UIRotateTweened", 10)]
public class UIRotateTweened : UIRectTransformTweened
{
    [SerializeField]
    private Vector3 _inStartAngles;
    [SerializeField]
    private Vector3 _inEndAngles;

    [SerializeField]
    private Vector3 _outStartAngles;
    [SerializeField]
    private Vector3 _outEndAngles;

    /// <summary>
    /// Example: an in start of (0,0,-90) and an in end of (0,0,0) turn the element a quarter turn
    /// about z when it plays forward.
    /// </summary>
    protected override Tweener DoStart(bool initData, bool forward, float duration)
    {
        Vector3 startAngles = forward ? _inStartAngles : _outStartAngles;
        Vector3 endAngles = forward ? _inEndAngles : _outEndAngles;

        if (initData)
        {
            _rectTransform.localEulerAngles = startAngles; 
        }

        return _rectTransform.DORotate(endAngles, duration);
    }
}
