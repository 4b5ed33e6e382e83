/*
 * Keeps at most one tweened panel under m_CurrentRoot. Playing a panel forward returns the
 * previous one to m_EnableRoot and reparents the new one. Playing the current panel backward sends
 * it back.
 */
using JalvoLia;
using UnityEngine;

/// <summary>
/// UI的有动画组控制器
/// </summary>
public abstract class UIBaseTwennedGroupCtrler : JalvoLiaBehaviour
{
    // Inspector 可见   
    /// <summary>
    /// 启用节点
    /// </summary>
    [SerializeField]
    protected Transform m_EnableRoot;

    /// <summary>
    /// 当前节点
    /// </summary>
    [SerializeField]
    protected Transform m_CurrentRoot;

    private Transform m_CurrentPanel;

    /// <summary>
    /// 播放
    /// </summary>
    protected virtual void Play(UITweenedCtrler ctrler, bool forward = true, TweenedAction onStartCallback = null, TweenedAction onCompleteCallback = null)
    {
        //返回默认节点
        if (m_CurrentPanel != null && forward)
        {
            // worldPositionStays is true, so the panel keeps its on-screen placement while its
            // parent changes.
            m_CurrentPanel.SetParent(m_EnableRoot, true);
        }

        //当前面板
        ctrler.Play(forward, onStartCallback, onCompleteCallback);

        if (forward)
        {
            m_CurrentPanel = ctrler.transform;
            m_CurrentPanel.SetParent(m_CurrentRoot, true);
        }
        else if(m_CurrentPanel == ctrler.transform)
        {
            // A backward play of a panel that is not the current one leaves all parents unchanged.
            m_CurrentPanel.SetParent(m_EnableRoot, true);
            m_CurrentPanel = null;
        }
    }

    /// <summary>
    /// 播放(子类重写)
    /// </summary>
    protected virtual void DoPlay(UITweenedCtrler ctrler)
    {

    }
}
