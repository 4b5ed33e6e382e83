/*
 * Extends the grid layout so that OnCalculateLayout listeners are told each time the base class
 * lays out children, once per axis.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GridLayoutGroupEX : GridLayoutGroup 
{
    [SerializeField]
    public UnityEvent OnCalculateLayout = new UnityEvent();

    public override void SetLayoutHorizontal()
    {
        base.SetLayoutHorizontal();
        OnCalculateLayout.Invoke();
    }

    public override void SetLayoutVertical()
    {
        base.SetLayoutVertical();
        OnCalculateLayout.Invoke();
    }
}
