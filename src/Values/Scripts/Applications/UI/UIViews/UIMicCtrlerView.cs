/*
 * A view with no behaviour of its own beyond UIBaseView.
 */
using UnityEngine;

public class UIMicCtrlerView : UIBaseView
{
    public UIMicCtrlerView()
    {

    }
}
