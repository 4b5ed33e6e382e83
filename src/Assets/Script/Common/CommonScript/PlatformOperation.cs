/*
 * Scene singleton that exposes platform calls through the static Instance; Awake sets it, and
 * OnDestroy clears it only while it still points at this component. The three platform methods
 * have empty bodies here.
 */
using UnityEngine;

/// <summary>
/// 平台操作（场景中的单例）
/// QQ平台的昵称查询、定时刷新与蓝钻查询由QQ平台SDK完成，本版本不接入该SDK，默认平台上这些操作没有可做的事
/// </summary>
public class PlatformOperation : MonoBehaviour
{
    public static PlatformOperation Instance = null;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    /// <summary>
    /// 获取平台用户昵称（默认平台的昵称由玩家创建角色时填写）
    /// </summary>
    public void getUserNickName()
    {
    }

    /// <summary>
    /// 开始平台的定时刷新（默认平台无需刷新）
    /// </summary>
    public void StartUpdate()
    {
    }

    /// <summary>
    /// 查询QQ蓝钻信息（仅QQ平台）
    /// </summary>
    public void QueryBlueDiamondUserInfo(int UserId)
    {
    }
}
