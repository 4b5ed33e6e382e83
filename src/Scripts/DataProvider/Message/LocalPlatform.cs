/*
 * Platform with no external login. Every identity string is empty, canLogin is false, the nickname
 * is whatever SetNickName last stored, and Quit exits the application.
 */
using System;
using UnityEngine;

/// <summary>
/// 本地平台：无平台登录，账号密码由玩家输入
/// </summary>
public class LocalPlatform : IPlatform
{
    private string m_NickName = string.Empty;

    public PlatformType Type { get { return PlatformType.Local; } }
    public string OpenID { get { return string.Empty; } }
    public string OpenKey { get { return string.Empty; } }
    public string ModelID { get { return string.Empty; } }
    public string PfKey { get { return string.Empty; } }
    public string QQGroupUrl { get { return string.Empty; } }
    public string Validate { get { return string.Empty; } }

    public void GetNickName(Action<string> callback)
    {
        if (callback != null)
        {
            // The callback runs synchronously with the stored name, which is empty until
            // SetNickName is called.
            callback(m_NickName);
        }
    }

    public void SetNickName(string NickName)
    {
        m_NickName = NickName;
    }

    public bool canLogin()
    {
        return false;
    }

    public void Quit()
    {
        Application.Quit();
    }
}
