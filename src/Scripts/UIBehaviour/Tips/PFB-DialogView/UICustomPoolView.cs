/*
 * Keeps returned components on a stack and hands them out again before asking the subclass to
 * Create a new one.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 带对象池的层级面板
/// 子类用Create创建新对象，GetObj优先取出还回的对象
/// </summary>
public abstract class UICustomPoolView<T> : UICustomView where T : Component
{
    private Stack<T> m_Pool = new Stack<T>();

    /// <summary>
    /// 创建一个新对象
    /// </summary>
    protected abstract T Create();

    /// <summary>
    /// 取出一个对象
    /// </summary>
    protected T GetObj()
    {
        // Pooled objects destroyed in the meantime compare equal to null under UnityEngine.Object
        // equality, so they are discarded and the next entry is tried.
        while (m_Pool.Count > 0)
        {
            T obj = m_Pool.Pop();
            if (obj != null)
            {
                return obj;
            }
        }

        return Create();
    }

    /// <summary>
    /// 还回一个对象
    /// </summary>
    protected void ReturnObj(T obj)
    {
        // Null and already pooled objects are ignored, so one object never sits on the stack
        // twice.
        if (obj == null || m_Pool.Contains(obj))
        {
            return;
        }

        m_Pool.Push(obj);
    }
}
