/*
 * View that keeps one child view under CurrentRoot as its active view and parks the others under
 * EnableRoot. Start finds each root by child name when the inspector leaves it empty, then
 * activates both. OpenView moves the previous current view to EnableRoot, opens the new one and
 * places it under CurrentRoot. CloseView clears the current reference when it points at the
 * closing view and returns the view to EnableRoot once its close completes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 层级面板
/// </summary>
public class UICustomView : UIBaseView
{
    [SerializeField]
    protected Transform m_EnableRoot;
    [SerializeField]
    protected Transform m_CurrentRoot;

    Transform m_Current;


    protected override void Start()
    {
        base.Start();

        if (m_EnableRoot == null)
        {
            m_EnableRoot = transform.Find("EnableRoot");
        }

        if (m_EnableRoot != null)
        {
            m_EnableRoot.gameObject.SetActive(true);
        }

        if (m_CurrentRoot == null)
        {
            m_CurrentRoot = transform.Find("CurrentRoot");
        }

        if (m_CurrentRoot != null)
        {
            m_CurrentRoot.gameObject.SetActive(true);
        }
    }

    protected virtual void OpenView(UIBaseView view)
    {
        OpenView(view, null, null);
    }

    protected virtual void OpenView(UIBaseView view, TweenedAction onStart, TweenedAction onComplete)
    {
        if (m_Current != null)
        {
            // Reparenting with worldPositionStays true keeps each view's world position when it
            // moves between roots.
            m_Current.SetParent(m_EnableRoot, true);
        }

        view.Open(onStart, onComplete);

        view.transform.SetParent(m_CurrentRoot, true);

        m_Current = view.transform;
    }

    protected virtual void CloseView(UIBaseView view)
    {
        CloseView(view, null, null);
    }

    protected virtual void CloseView(UIBaseView view, TweenedAction onStart, TweenedAction onComplete)
    {
        if (m_Current == view.transform)
        {
            m_Current = null;
        }

        view.Close(onStart, () =>
        {
            // Reparenting waits for the close to finish, so the closing animation plays under its
            // current root.
            view.transform.SetParent(m_EnableRoot, true);

            if (onComplete != null)
            {
                onComplete();
            }
        });
    }
}
