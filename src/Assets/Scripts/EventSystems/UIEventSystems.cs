/*
 * Holds static UI events and the methods that raise them, so views and controllers can signal each
 * other without direct references. Each raiser method checks for subscribers before invoking.
 * ShowCharmHistoryView also updates the charm controller and opens a view before it raises its
 * event.
 */
using System;
using UnityEngine;

public static class UIEventSystem
{
    //打开UIMask事件
    public static event Action OnOpenUIMask;

    //发送打开UIMask消息
    public static void OpenUIMask()
    {
        if (OnOpenUIMask != null)
        {
            OnOpenUIMask();
        }
    }

    //关闭UIMask事件
    public static event Action OnCloseUIMask;
    //发送关闭UIMask消息
    public static void CloseUIMask()
    {
        if (OnCloseUIMask != null)
        {
            OnCloseUIMask();
        }
    }

    //魅力榜记录事件
    public static event Action<PlayerCharmData> OnSetCharmHistoryPlayerData;
    //发送魅力记录榜消息
    public static void ShowCharmHistoryView(PlayerCharmData data)
    {
        // The user id is stored and the view is shown before the event is raised, so handlers run
        // after both steps.
        CharmingCtrler.GetInstance().CurrentUserId = data.UserId;
        UIViewManager.ShowView("PFBCharmHistoryView", null, null, false);
        if (OnSetCharmHistoryPlayerData != null)
        {
            OnSetCharmHistoryPlayerData(data);
        }
    }

    //打开世界聊天事件
    public static event Action<bool> OnOpenWorldChat;

    //发送打开世界聊天消息
    public static void OpenWorldChat(bool isShow)
    {
        if (OnOpenWorldChat != null)
        {
            OnOpenWorldChat(isShow);
        }
    }

    //玩家魅力信息数据
    public struct PlayerCharmData
    {
        //玩家ID
        public int UserId;
        //名字
        public string NickName;
        //头像
        public string Icon;
        //魅力值
        public int CharmValue;

        public bool IsAdVip;

        public bool IsVip;

        public bool IsSelf;

        //初始化
        public PlayerCharmData(int userId, string nickName, string icon, int charmValue, bool isAdVip, bool isVip, bool isSelf)
        {
            UserId = userId;
            NickName = nickName;
            Icon = icon;
            CharmValue = charmValue;
            IsAdVip = isAdVip;
            IsVip = isVip;
            IsSelf = isSelf;
        }
    }

    /// <summary>
    /// These nested delegates take precedence over System.Action inside this class, so the events
    /// above are declared with these types.
    /// </summary>
    public delegate void Action();
    public delegate void Action<T0>(T0 arg0);
    public delegate void Action<T0, T1>(T0 arg0, T1 arg1);
    public delegate void Action<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void Action<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);
}
