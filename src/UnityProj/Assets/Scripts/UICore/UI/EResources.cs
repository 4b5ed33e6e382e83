/*
 * Loads assets through the resource pool from Core.GetResourcePool when one exists, and from
 * Resources before that. LoadGameObject builds on LoadResource: it loads a prefab, clones it and,
 * by default, keeps the clone across scene loads. LoadBytes is separate and reads a file straight
 * from disk.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 资源加载工具
/// 资源池（Core.GetResourcePool）建立后经资源池加载，之前直接从Resources加载
/// </summary>
public static class EResources
{
    /// <summary>
    /// 异步加载完成回调
    /// </summary>
    public delegate void LoadCompleteAction<T>(T obj);

    /// <summary>
    /// 加载资源
    /// </summary>
    public static T LoadResource<T>(string path) where T : Object
    {
        ResourcePool pool = Core.GetResourcePool();
        if (pool != null)
        {
            // The as cast gives null both when the asset is missing and when it is not a T.
            return pool.LoadResource(path, typeof(T)) as T;
        }
        return Resources.Load(path, typeof(T)) as T;
    }

    /// <summary>
    /// 加载预设并创建克隆体，切换场景时保留
    /// </summary>
    public static GameObject LoadGameObject(string path)
    {
        // The one-argument overload keeps the clone across scene loads.
        return LoadGameObject(path, true);
    }

    /// <summary>
    /// 加载预设并创建克隆体
    /// </summary>
    /// <param name="path">Resources下的预设路径</param>
    /// <param name="dontDestroyOnLoad">切换场景时是否保留克隆体（挂到其他节点下的克隆体传false）</param>
    public static GameObject LoadGameObject(string path, bool dontDestroyOnLoad)
    {
        GameObject prefab = LoadResource<GameObject>(path);
        // A missing prefab is logged and null is returned, so callers must check the result.
        if (prefab == null)
        {
            Debug.LogError("Resource not find:" + path);
            return null;
        }

        //创建UI克隆体
        GameObject clone = Object.Instantiate(prefab);
        // Pass false for clones that will be placed under another node, since DontDestroyOnLoad is
        // meant for root objects.
        if (dontDestroyOnLoad)
        {
            Object.DontDestroyOnLoad(clone);
        }
        return clone;
    }

    /// <summary>
    /// 读取文件的全部字节
    /// </summary>
    public static bool LoadBytes(string path, out byte[] bytes)
    {
        bytes = null;
        // A null or empty path, or a file that does not exist, returns false with bytes left null.
        // A read error after the check still throws from File.ReadAllBytes.
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return false;
        }
        bytes = File.ReadAllBytes(path);
        return true;
    }
}
