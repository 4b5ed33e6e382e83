/*
 * Runs WWW downloads as coroutines on a runner object, made on first use and kept across scene
 * loads. Each download is polled once per frame, and the finished WWW is then passed to the
 * callback.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// WWW下载工具：在常驻的协程宿主上下载，完成后回调
/// </summary>
public static class WWWUtilitys
{
    /// <summary>
    /// 协程宿主（隐藏节点，切换场景不销毁）
    /// </summary>
    private class WWWRunner : MonoBehaviour
    {
    }

    private static WWWRunner m_Runner;

    public static void Load(string url, Action<WWW> callback)
    {
        // A destroyed runner also compares equal to null, so a new one is made in that case.
        if (m_Runner == null)
        {
            GameObject runner = new GameObject("WWWUtilitys");
            UnityEngine.Object.DontDestroyOnLoad(runner);
            m_Runner = runner.AddComponent<WWWRunner>();
        }
        m_Runner.StartCoroutine(DoLoad(url, callback));
    }

    private static IEnumerator DoLoad(string url, Action<WWW> callback)
    {
        WWW www = new WWW(url);
        while (!www.isDone)
        {
            yield return null;
        }

        if (callback != null)
        {
            callback(www);
        }
    }
}
