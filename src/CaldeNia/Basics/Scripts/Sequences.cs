using UnityEngine;
using DG.Tweening;

public class Sequences : MonoBehaviour
{
	public Transform target;

    void Start()
    {
        Sequence mySequence = DOTween.Sequence();
        // Add a movement tween at the beginning
        mySequence.Append(target.DOMoveY(2, 1));
        // Add a rotation tween that plays together with the previous one
        mySequence.Join(target.DORotate(new Vector3(0, 135, 0), 1));
        // Add a scale tween as soon as the previous one is finished
        mySequence.Append(target.DOScaleY(0.2f, 1));
        // Start a movement tween at T = 0 with the same duration as the Sequence
        mySequence.Insert(0, target.DOMoveX(4, mySequence.Duration()).SetRelative());
        // Loop the entire sequence
        mySequence.SetLoops(4, LoopType.Yoyo);
	}
}
