/*
 * Downloads the game notice from the NoticeUrl set in the core config and keeps the result in
 * static state. Init starts the load, and its callback parses the text as BillboardData. It
 * records Visible and Content, stores the notice version in PlayerPrefs and reports to
 * m_OnDownloadBillboard.
 */
using System;
using UnityEngine;

public static class GameBillboard
{
    public delegate void GameBillboardAction(string content);

    public static event Action<string> OnShowGameBillboard;
    
    const string KEY_GAME_VERSION = "GameVersion";
    const string KEY_NOTICE_URL = "NoticeUrl";
    
    /// <summary>
    /// 请求游戏公告是否成功
    /// </summary>
    public static bool bSuccess = false;
    /// <summary>
    /// 公告信息时最新的
    /// </summary>
    public static bool IsNewest = false;

    public delegate void OnDownloadBillboard(string Content, bool bSucess);
    public static OnDownloadBillboard m_OnDownloadBillboard = null;
    /// <summary>
    /// 初始化游戏公告
    /// </summary>
    public static void Init()
    {
        string url = JalvoLia.JalvoLiaCore.getCore().getConfig().getString(KEY_NOTICE_URL);

        WWWUtilitys.Load(url, www =>
        {
            if (www.isDone && !string.IsNullOrEmpty(www.text))
            {
                int gameVersion = PlayerPrefs.GetInt(KEY_GAME_VERSION);
                string content = www.text;
                if (!string.IsNullOrEmpty(content))
                {
                    BillboardData data = JsonUtility.FromJson<BillboardData>(content);
                    // Compares the downloaded version with the one stored on the previous load.
                    // With 4 stored and 5 downloaded, IsNewest is true and 5 is stored, so the
                    // next load of version 5 gives false. With no stored key, GetInt returns 0.
                    IsNewest = data.Version != gameVersion;
                    gameVersion = data.Version;
                    Visible = data.Visible;
                    Content = data.Content;
                    PlayerPrefs.SetInt(KEY_GAME_VERSION, gameVersion);
                    bSuccess = true;
                    if (m_OnDownloadBillboard != null)
                    {
                        m_OnDownloadBillboard(Content, true);
                    }
                }
            }
            else
            {
                // Reached when the load isn't done or the text is empty. Visible and Content keep
                // their earlier values, and the callback receives an empty string.
                bSuccess = false;
                if (m_OnDownloadBillboard != null)
                {
                    m_OnDownloadBillboard(string.Empty, false);
                }
            }
        });
    }


    public static bool Visible { get; private set; }
    public static string Content { get; private set; }
} 
