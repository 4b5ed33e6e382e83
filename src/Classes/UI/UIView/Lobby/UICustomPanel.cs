/*
 * Declares a lobby view that adds no members, so it behaves exactly like UIBaseView.
 */
using UnityEngine;
using JalvoLia;

public class UICustomPanel : UIBaseView
{
}
