/*
 * Static relay: Show and Hide raise their event for every subscriber, and do nothing while none
 * are subscribed.
 */
using System;

public static class Waiting
{
    public static event Action OnShow;
    public static void Show()
    {
        if (OnShow != null)
        {
            OnShow();
        }
    }

    public static event Action OnHide;
    public static void Hide()
    {
        if (OnHide != null)
        {
            OnHide();
        }
    }
}
