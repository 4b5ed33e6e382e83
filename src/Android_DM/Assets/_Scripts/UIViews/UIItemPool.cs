/*
 * Shared get and return for list pools. Get pops a hidden item or clones the template, shows it,
 * appends it to displayItems and calls the item's hooks. Return calls the hook, hides the item and
 * pushes it back for reuse.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 列表池的共用部分(UIBasePoolView与UIBasePoolItemBehaviour)
/// 列表元素从模板复制到content下，还回的元素隐藏后留待再用
/// </summary>
public static class UIItemPool
{
    /// <summary>
    /// 取出一个元素，加入displayItems
    /// </summary>
    public static T Get<T>(Stack<T> pool, List<T> displayItems, T template, Transform content, string owner) where T : Component
    {
        T item;
        if (pool.Count > 0)
        {
            // A popped item skips OnInit, so OnInit runs once per instance, right after it is
            // cloned.
            item = pool.Pop();
        }
        else
        {
            // With an empty pool and no template, Get logs and returns null, and nothing is added
            // to displayItems.
            if (template == null)
            {
                Debug.LogError(owner + " m_ItemTemplate is null");
                return null;
            }

            // Clones go under content when it is given, otherwise beside the template under its
            // own parent.
            Transform parent = content != null ? content : template.transform.parent;
            item = Object.Instantiate<T>(template, parent);

            IPoolItem poolItem = item as IPoolItem;
            if (poolItem != null)
            {
                poolItem.OnInit();
            }
        }

        item.gameObject.SetActive(true);
        // The item is moved to last sibling so the newest item comes last in the layout order.
        item.transform.SetAsLastSibling();
        displayItems.Add(item);

        IPoolItem getItem = item as IPoolItem;
        if (getItem != null)
        {
            getItem.OnGet();
        }

        return item;
    }

    /// <summary>
    /// 还回一个元素，displayItems不为空时从中移除
    /// </summary>
    public static void Return<T>(Stack<T> pool, List<T> displayItems, T item) where T : Component
    {
        // An item already in the pool is ignored, so returning it twice never pushes it twice.
        if (item == null || pool.Contains(item))
        {
            return;
        }

        if (displayItems != null)
        {
            // Pass null for displayItems when the item is not tracked in a display list.
            displayItems.Remove(item);
        }

        IPoolItem poolItem = item as IPoolItem;
        if (poolItem != null)
        {
            poolItem.OoReturn();
        }

        item.gameObject.SetActive(false);
        pool.Push(item);
    }
}
