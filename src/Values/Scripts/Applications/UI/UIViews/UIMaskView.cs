/*
 * Shows or hides its own game object in response to UIEventSystem mask events. It starts hidden
 * because Awake closes it right after subscribing.
 */
using UnityEngine;

public class UIMaskView : JalvoLia.JalvoLiaBehaviour
{
    protected override void Awake()
    {
        base.Awake();
        UIEventSystem.OnOpenUIMask += OnOpenMask;
        UIEventSystem.OnCloseUIMask += OnCloseMask;
        OnCloseMask();
    }

    protected override void OnDestroy()
    {
        UIEventSystem.OnOpenUIMask -= OnOpenMask;
        UIEventSystem.OnCloseUIMask -= OnCloseMask;
        base.OnDestroy();
    }

    void OnCloseMask()
    {
        gameObject.SetActive(false);
    }

    void OnOpenMask()
    {
        gameObject.SetActive(true);
    }
}
