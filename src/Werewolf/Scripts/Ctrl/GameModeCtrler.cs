/*
 * Keeps the current game mode and reads per-mode settings from three inspector arrays indexed by
 * the mode's integer value. Each array needs an entry at every index used, from 0 for gmUnknow up
 * to 4 for gmCoin. The instance registers itself in Awake, and GetInstance returns null before
 * that.
 */
using UnityEngine;

public class GameModeCtrler : MonoBehaviour
{
    public enum JalvoLiaMode
    {
        gmUnknow = 0,
        gmBird = 1,

        gmWolf = 2,                                 // 狼人杀

        gmRank = 3,          // 排位赛
        gmCoin = 4,          // 金币赛
    }

    static GameModeCtrler m_Instance;

    //  小鸟模式，新手模式，排名模式，金币模式 等级类型 UMENG

    public int[] m_Levels;
    public string[] m_MapNames;         // 地图名 unity中的包描述
    public string[] m_DisplayNames;     // 游玩区描述

    JalvoLiaMode m_CurGameMode;

    #region 单例模式

    void Awake()
    {
        m_Instance = this;
    }

    public static GameModeCtrler GetInstance()
    {
        return m_Instance;
    }
    #endregion

    public bool CanEnter(JalvoLiaMode Mode)
    {
        return Global.GetMyLevel() >= GetLevel(Mode);
    }

    /// <summary>
    /// For example, gmRank reads m_Levels[3], and CanEnter passes when the player's level is at
    /// least that value.
    /// </summary>
    public int GetLevel(JalvoLiaMode Mode)
    {
        return m_Levels[(int)Mode];
    }

    public JalvoLiaMode GetCurGameMode()
    {
        return m_CurGameMode;
    }

    public void SetCurGameMode(JalvoLiaMode Mode)
    {
        m_CurGameMode = Mode;
    }

    public string GetMapName(JalvoLiaMode Mode)
    {
        return m_MapNames[(int)Mode];
    }

    public string GameModeDisplayName(JalvoLiaMode Mode)
    {
        return m_DisplayNames[(int)Mode];
    }

    /// <summary>
    /// Searches in order and returns the first matching index cast to a mode. A name absent from
    /// m_MapNames maps to gmUnknow.
    /// </summary>
    public JalvoLiaMode GetModeByMapName(string MapName)
    {
        for (int i = 0; i < m_MapNames.Length; ++i)
        {
            if (m_MapNames[i] == MapName)
            {
                return (JalvoLiaMode)i;
            }
        }

        return JalvoLiaMode.gmUnknow;
    }

    public void SetCurGameModeByMapName(string MapName) 
    {
        JalvoLiaMode Mode = GetModeByMapName(MapName);
        SetCurGameMode(Mode);
    }
}
