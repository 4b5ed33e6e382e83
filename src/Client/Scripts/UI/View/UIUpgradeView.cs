/*
 * App upgrade screen. On open it subscribes to the upgrader's progress and result events and shows
 * the remote version and the billboard text; Refresh starts the upgrade. A successful download
 * installs the package. A failure shows a fixed hint and the retry button, and retry asks the
 * upgrader to check the version again.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;
public class UIUpgradeView : UIBaseView
{
    public Text m_labVer;
    public Text m_Content;
    public Scrollbar m_sbDownloadProcess;
    public Text m_labProcess;
    public Button m_btnRetry;

    protected override void DoOpenStart()
    {
        // These handlers are added on every open but removed only in OnDestroy.
        AppUpgraderCtrler.GetInstance().m_OnDownloadProgressChanged += OnDownloadProgressChanged;
        AppUpgraderCtrler.GetInstance().m_OnUpgrade += OnUpgrade;
        this.m_labVer.text = AppUpgraderCtrler.GetInstance().RemoteVersion;
        this.m_Content.text = GameBillboard.Content;

        m_btnRetry.gameObject.SetActive(false);
    }
    public override void Refresh()
    {
        base.Refresh();
        AppUpgraderCtrler.GetInstance().Upgrade();
    }
    void OnDestroy()
    {
        AppUpgraderCtrler.GetInstance().m_OnDownloadProgressChanged -= OnDownloadProgressChanged;
        AppUpgraderCtrler.GetInstance().m_OnUpgrade -= OnUpgrade;
    }

    public void OnClickRetry()
    {
        AppUpgraderCtrler.GetInstance().CheckVersion();
        m_btnRetry.gameObject.SetActive(false);
    }

    public void OnUpgrade(bool Success)
    {
        if (Success)
        {
            AppUpgraderCtrler.GetInstance().InstallPackage();          
        }
        else
        {
            HintUtility.ShowHint("升级失败，请保证网络连通、内存充足再试一次！");
            m_btnRetry.gameObject.SetActive(true);
        }
    }
    public void OnDownloadProgressChanged(double Progress)
    {
        // Progress is treated as a fraction of 1. A value of 0.456 shows "45%" because the cast
        // truncates, and sets the bar size to 0.456.
        this.m_labProcess.text = ((int)(Progress * 100)) + "%";
        this.m_sbDownloadProcess.size = (float)Progress;
    }

}
