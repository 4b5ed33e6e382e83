using UnityEngine;
using DG.Tweening;

public class Basics : MonoBehaviour
{
    public Transform cubeA;
    public Transform cubeB;

    void Start()
    {
        // Global DOTween settings
        DOTween.Init(false, true, LogBehaviour.ErrorsOnly);

        // Move cubeA by a relative offset with the shortcut way, looping back and forth
        cubeA.DOMove(new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
        
        // Move cubeB by the same relative offset with the generic way, looping back and forth
        DOTween.To(() => cubeB.position, x => cubeB.position = x, new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
    }
}
