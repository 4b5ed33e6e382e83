/*
 * Keeps a stack of spare list items and a list of displayed ones. Taking and returning items is
 * delegated to UIItemPool, which receives the template, the parent and this type's name.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 带列表池的组件(非界面)
/// 列表元素从模板m_ItemTemplate复制到m_Content下，还回的元素隐藏后留待再用
/// 还回元素时不改动DisplayItems，由使用者在全部还回后清空(见UIBaseMenuView.Clear)
/// </summary>
public class UIBasePoolItemBehaviour<T> : MonoBehaviour where T : Component
{
    /// <summary>
    /// 列表元素模板
    /// </summary>
    [SerializeField]
    protected T m_ItemTemplate;

    /// <summary>
    /// 列表元素的父节点，为空时使用模板的父节点
    /// </summary>
    [SerializeField]
    protected Transform m_Content;

    private Stack<T> m_Pool = new Stack<T>();

    private List<T> m_DisplayItems = new List<T>();

    public List<T> DisplayItems
    {
        get { return m_DisplayItems; }
    }

    protected virtual void Awake()
    {
        // 模板本身不显示
        if (m_ItemTemplate != null)
        {
            // Hiding the template keeps it out of the visible list while it stays available to
            // copy.
            m_ItemTemplate.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 取出一个元素
    /// </summary>
    protected T GetPoolObj()
    {
        return UIItemPool.Get(m_Pool, m_DisplayItems, m_ItemTemplate, m_Content, GetType().Name);
    }

    /// <summary>
    /// 还回一个元素
    /// </summary>
    protected void ReturnPoolObj(T item)
    {
        // null is passed for the display list, which matches the rule that callers clear
        // DisplayItems themselves.
        UIItemPool.Return(m_Pool, null, item);
    }
}
