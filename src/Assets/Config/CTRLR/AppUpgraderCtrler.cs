/*
 * Wraps the core's app upgrader for the UI: a version check, a package download and installing the
 * downloaded package by opening its path. After RegisterListener, the upgrader's callbacks are
 * passed on to the three Action fields. Each call fetches the upgrader again and does nothing, or
 * returns empty or false, when the core has none.
 */
using System;
using JalvoLia;
using UnityEngine;

/// <summary>
/// 应用升级控制器：检查版本、下载新安装包并安装
/// </summary>
public class AppUpgraderCtrler : IAppUpgraderListener
{
    public Action<bool> m_OnCheckVersion;
    public Action<bool> m_OnUpgrade;
    public Action<double> m_OnDownloadProgressChanged;

    static AppUpgraderCtrler m_Instance;
    public static AppUpgraderCtrler GetInstance()
    {
        // Created lazily on first call; every caller shares this one instance and its Action
        // fields.
        if (m_Instance == null)
        {
            m_Instance = new AppUpgraderCtrler();
        }
        return m_Instance;
    }

    /// <summary>
    /// 是否需要升级（检查版本后有效）
    /// </summary>
    public bool NeedUpgrade
    {
        get
        {
            IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
            // Without an upgrader this is false rather than an error.
            return !Upgrader.IsNull && Upgrader.needUpgrade();
        }
    }

    /// <summary>
    /// 服务器上的版本号
    /// </summary>
    public string RemoteVersion
    {
        get
        {
            IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
            return Upgrader.IsNull ? string.Empty : Upgrader.getRemoteVersion();
        }
    }

    public void CheckVersion()
    {
        IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
        if (!Upgrader.IsNull)
        {
            Upgrader.checkVersion();
        }
    }

    /// <summary>
    /// 下载新安装包
    /// </summary>
    public void Upgrade()
    {
        IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
        if (!Upgrader.IsNull)
        {
            Upgrader.upgrade();
        }
    }

    /// <summary>
    /// 安装下载好的安装包
    /// </summary>
    public void InstallPackage()
    {
        IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
        if (!Upgrader.IsNull)
        {
            // The package is installed by handing its local path to Application.OpenURL.
            Application.OpenURL(Upgrader.getPackagePath());
        }
    }

    public override void onCheckVersion(IAppUpgrader pAppUpgrader, bool Success)
    {
        // Each callback is dropped when no Action is set, so assign the Actions before starting a
        // check or download.
        if (m_OnCheckVersion != null)
        {
            m_OnCheckVersion(Success);
        }
    }

    public override void onUpgrade(IAppUpgrader pAppUpgrader, bool Success)
    {
        if (m_OnUpgrade != null)
        {
            m_OnUpgrade(Success);
        }
    }

    public override void onDownloadProgressChanged(IAppUpgrader pAppUpgrader, double Progress)
    {
        if (m_OnDownloadProgressChanged != null)
        {
            m_OnDownloadProgressChanged(Progress);
        }
    }

    public void RegisterListener()
    {
        // The download directory is set before registering, so the package goes to the writable
        // persistent data path before any callback can arrive.
        IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
        if (!Upgrader.IsNull)
        {
            // 安装包下载到可写目录
            Upgrader.setDownloadDir(Application.persistentDataPath);
            Upgrader.registerListener(this);
        }
    }

    public void UnregisterListener()
    {
        IAppUpgrader Upgrader = JalvoLiaCore.getCore().getAppUpgrader();
        if (!Upgrader.IsNull)
        {
            Upgrader.unregisterListener(this);
        }
    }
}
