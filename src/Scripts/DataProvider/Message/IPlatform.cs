using System;

public interface IPlatform
{
    PlatformType Type { get; } 
    string OpenID { get; }
    string OpenKey { get; }
    string ModelID { get; }
    string PfKey { get; }
    string QQGroupUrl { get; }
    string Validate { get; }
  
    /// <summary>
    /// 获取名字
    /// </summary>
    /// <param name="callback"></param>
    void GetNickName(Action<string> callback);
    /// <summary>
    /// 设置名字
    /// </summary>
    /// <param name="NickName"></param>
    void SetNickName(string NickName);
    /// <summary>
    /// 是否可以登录
    /// </summary>
    /// <returns></returns>
    bool canLogin();
    /// <summary>
    /// 退出平台
    /// </summary>
    void Quit();
}
