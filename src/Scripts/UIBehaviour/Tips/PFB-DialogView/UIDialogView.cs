/*
 * Pools dialog windows and answers DialogUtility.OnShow. Each request takes a window from the pool
 * and gets a new id, and its callback is stored under that id before the window is shown and
 * opened. When a window reports a button, the stored callback is removed and then called with that
 * button's type. The window is then closed, and it goes back to the pool in the action passed to
 * CloseView. Create instantiates the template under m_EnableRoot.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIDialogView : UICustomPoolView<UIDialogWindo>
{
    /// <summary>
    /// 当前ID
    /// </summary>
    private int m_currentId; 

    /// <summary>
    /// 回调集合
    /// </summary>
    private Dictionary<int, DialogUtility.DialogAction<DialogUtility.DialogCallbackType>> m_DicCallbacks
            = new Dictionary<int, DialogUtility.DialogAction<DialogUtility.DialogCallbackType>>();


    [SerializeField]
    private UIDialogWindo m_Template;

    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        DialogUtility.OnShow += OnShow;
    }

    protected override void OnDestroy()
    {
        DialogUtility.OnShow -= OnShow;
        base.OnDestroy();
    }

    private void OnShow(DialogUtility.DialogArg arg, 
                        DialogUtility.DialogAction<DialogUtility.DialogCallbackType> callback)
    {
        UIDialogWindo window = GetObj();
        // If the pool yields no window, the request is dropped and its callback is never called.
        if (window != null)
        {
            // Post-increment, so the first dialog gets 0, the next 1, and so on; unique ids keep
            // Dictionary.Add from throwing.
            int id = m_currentId++;
            m_DicCallbacks.Add(id, callback);
            window.Show(id, arg, OnCloseDialogWindow);

            OpenView(window);
        }
    }

    private void OnCloseDialogWindow(int id, UIDialogWindo window, DialogUtility.DialogCallbackType type)
    {
        Debug.Log(id);
        DialogUtility.DialogAction<DialogUtility.DialogCallbackType> callback;
        if (m_DicCallbacks.TryGetValue(id, out callback))
        {
            // Removing before invoking means each id is answered at most once; a repeated report
            // for the same id finds nothing.
            m_DicCallbacks.Remove(id);
            if (callback != null)
            {
                callback(type);
            }
        }

        CloseView(window, null, () =>
        {
            // The window goes back to the pool in the completion action passed to CloseView rather
            // than immediately.
            ReturnObj(window);
        });
    }

    protected override UIDialogWindo Create()
    {
        UIDialogWindo window = Instantiate(m_Template);
        if (window != null)
        {
            // worldPositionStays false keeps the template's local layout under the new parent.
            window.transform.SetParent(m_EnableRoot, false);
            return window;
        }

        return null;
    }
}
