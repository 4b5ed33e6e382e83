/*
 * UI helpers that force an immediate layout pass under a transform, and save a texture as a JPEG
 * named by its MD5 hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 界面工具
/// </summary>
public static class Tools
{
    /// <summary>
    /// 立即重新计算root下所有布局组的布局（子节点先算）
    /// </summary>
    public static void UpdateLayoutSelfController(Transform root)
    {
        LayoutGroup[] groups = root.GetComponentsInChildren<LayoutGroup>();
        // GetComponentsInChildren lists parents before their children, so walking backwards lays
        // out children first, and parents then size from them.
        for (int i = groups.Length - 1; i >= 0; i--)
        {
            groups[i].CalculateLayoutInputHorizontal();
            groups[i].SetLayoutHorizontal();
            groups[i].CalculateLayoutInputVertical();
            groups[i].SetLayoutVertical();
        }
    }

    /// <summary>
    /// 把纹理存为jpg（质量quality）到dir下，文件名为内容的MD5：dir/{md5}.jpg，返回md5文件名（不含扩展名）
    /// </summary>
    public static string SaveTextureFlieAtMD5FlieName(Texture2D texture, out byte[] bytes, string dir, int quality)
    {
        bytes = texture.EncodeToJPG(quality);
        // The name is the 32 lowercase hex characters of the hash, so identical encoded bytes map
        // to the same file and overwrite it.
        string fileName = Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant();
        File.WriteAllBytes(string.Format("{0}/{1}.jpg", dir, fileName), bytes);
        return fileName;
    }
}
