/*
 * Helpers for walking lists with an early-exit callback, and for reading config containers from
 * the core config data manager while passing over null containers.
 */
using System;
using System.Collections.Generic;
using JalvoLia;

/// <summary>
/// 通用工具：遍历列表，读取配置容器。
/// </summary>
public static class JalvoLiaUtility
{
    /// <summary>
    /// 顺序遍历列表（也可作为扩展方法），func返回false时停止
    /// </summary>
    public static void For<T>(this IList<T> list, Func<int, T, bool> func)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // func receives the index and the item; returning false stops the walk, and always
            // returning true visits every element.
            if (!func(i, list[i]))
            {
                break;
            }
        }
    }

    /// <summary>
    /// 顺序遍历List（可通过using static直接调用），func返回false时停止
    /// </summary>
    public static void For<T>(List<T> list, Func<int, T, bool> func)
    {
        // The cast selects the IList overload. Without it, the call would bind to this same method
        // and recurse.
        For((IList<T>)list, func);
    }

    /// <summary>
    /// 遍历整数键配置中的每个字符串键容器：func(键，IStrKeyValueContainer)，返回false时停止
    /// </summary>
    public static void ForIntKeyVakue(string configName, Func<int, object, bool> func)
    {
        IIntKeyValueContainer config = JalvoLiaCore.getConfigDataManager().getConfigDataUseIntKey(configName);
        // A config with IsNull set is skipped without calling func.
        if (config.IsNull)
        {
            return;
        }
        // The value reaches func as an IStrKeyValueContainer typed as object, so callers cast it
        // back.
        config.iterator(new StrContainerVisitor(func));
    }

    public static IStrKeyValueContainer GetStrKeyValueConfig(string configName)
    {
        return JalvoLiaCore.getConfigDataManager().getConfigData(configName);
    }

    /// <summary>
    /// 取得子容器，容器为空时返回空容器
    /// </summary>
    public static IStrKeyValueContainer GetStrKeyValueContainer(IStrKeyValueContainer container, string key)
    {
        if (container.IsNull)
        {
            // A null container is returned as it is, so chained lookups keep passing the same null
            // container along.
            return container;
        }
        return container.getStrContainer(key);
    }

    /// <summary>
    /// 取得字符串，容器为空时返回空字符串
    /// </summary>
    public static string GetStrKeyString(IStrKeyValueContainer container, string key)
    {
        if (container.IsNull)
        {
            return string.Empty;
        }
        return container.getString(key);
    }

    private class StrContainerVisitor : IIntKeyValueContainerVisitor
    {
        private Func<int, object, bool> m_Func;

        public StrContainerVisitor(Func<int, object, bool> func)
        {
            m_Func = func;
        }

        public override bool OnAccept(int Key, IStrKeyValueContainer Value)
        {
            return m_Func(Key, Value);
        }
    }
}
