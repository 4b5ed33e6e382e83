/*
 * A view type with no behaviour of its own beyond UIBaseView.
 */
using UnityEngine;

public class UIBagView : UIBaseView 
{
	public UIBagView()
	{
	}
}
