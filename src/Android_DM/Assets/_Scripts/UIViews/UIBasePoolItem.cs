/*
 * Base for pooled list items. The explicit IPoolItem members forward OnGet and OoReturn to the
 * overridable OnGet and OnReturn, and OnInit does nothing, so subclasses only override the two
 * hooks.
 */
using JalvoLia;
using UnityEngine;

/// <summary>
/// 列表池中的元素
/// 由UIBasePoolView从模板复制，取出时调用OnGet，还回时调用OnReturn
/// </summary>
public class UIBasePoolItem : JalvoLiaBehaviour, IPoolItem
{
    /// <summary>
    /// 从池中取出时调用
    /// </summary>
    protected virtual void OnGet()
    {
    }

    /// <summary>
    /// 还回池中时调用
    /// </summary>
    protected virtual void OnReturn()
    {
    }

    void IPoolItem.OnInit()
    {
    }

    void IPoolItem.OnGet()
    {
        OnGet();
    }

    /// <summary>
    /// The interface member is spelled OoReturn as the interface declares it; it forwards to
    /// OnReturn.
    /// </summary>
    void IPoolItem.OoReturn()
    {
        OnReturn();
    }
}
