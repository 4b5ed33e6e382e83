/*
 * Sends gameplay and session telemetry as HTTP form posts from one MonoBehaviour, which registers
 * itself in the static Instance during Awake. RecordOperation picks an endpoint by platform, skips
 * the Local platform, and starts doRecordOperation to post the operation key and data with account
 * identifiers. On QQGameHall, Update counts down a timer to send a periodic online report, and
 * OnApplicationQuit sends a quit report. Callers start the login, register, consume and recharge
 * coroutines themselves. Each coroutine yields on its WWW request and never reads the response.
 */
using UnityEngine;
using System.Collections;

public class OperationRecord : MonoBehaviour
{
    /// <summary>
    /// Seconds between online reports on QQGameHall; Update resets the countdown to this value
    /// after each report.
    /// </summary>
    float m_OnlineReportInterval = 300.0f;
    /// <summary>
    /// Countdown to the next online report; starting at the full interval makes the first report
    /// come about 300 seconds after start, not at once.
    /// </summary>
    float m_OnlineDelta = 300.0f;

    public void RecordOperation(string OperationKey, string data = "")
    {

        // The platform is read from PlatformManager here, while Update and OnApplicationQuit read
        // it from JalvoLiaCore.
        PlatformType VPlatform = (PlatformType)PlatformManager.GetPlatform().Type;
        // Local builds record nothing and start no coroutine.
        if (VPlatform == PlatformType.Local)
        {
            return;
        }
        string IP = string.Empty;
        // M4399 gets its own endpoint; every other non-local platform shares the second one.
        if (VPlatform == PlatformType.M4399)
        {
            IP = "https://203.0.113.10/werewolf_sdk/record_operation.php";
        }
        else
        {
            IP = "https://203.0.113.11/werewolf_sdk/record_operation.php";
        }
        // The coroutine runs on this component, so it stops if the object is disabled or destroyed
        // before the request completes.
        StartCoroutine(doRecordOperation(IP, OperationKey, data));
    }


    void Awake()
    {
        // The last instance to wake is the one reached through this field by OnApplicationQuit and
        // outside callers.
        Instance = this;
    }
    //连接域名(http://xx.xx.com?appid=&openid……）
    public System.Collections.IEnumerator reportLoginQQ()
    {
        // Posts a login event with user id, open id and current level.
        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opuid", Global.MyUserId);
        form.AddField("opopenid", Core.m_OpenId);
        form.AddField("level", Global.GetMyLevel());
        WWW getData = new WWW("http://tencentlog.com/stat/report_login.php", form);
        yield return getData;

    }

    //注册域名
    public System.Collections.IEnumerator reportRegQQ()
    {
        // Same fields as the login report, without the level.
        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opuid", Global.MyUserId);
        form.AddField("opopenid", Core.m_OpenId);
        WWW getData = new WWW("http://tencentlog.com/stat/report_register.php", form);

        yield return getData;
    }

    void Update()
    {
        PlatformType VPlatform = (PlatformType)JalvoLia.JalvoLiaCore.getCore().getPlatformId();
        if (VPlatform == PlatformType.QQGameHall)
        {
            // Time.deltaTime is scaled, so a timeScale of 0 halts the countdown.
            m_OnlineDelta -= Time.deltaTime;
            if (m_OnlineDelta < 0.0f)
            {
                // Resetting to the full interval drops the overshoot: firing at -0.01 restarts at
                // 300, so reports drift slightly later each cycle.
                m_OnlineDelta = m_OnlineReportInterval;
                StartCoroutine(reportOnlineQQ());
            }
        }
    }

    void OnApplicationQuit()
    {
        PlatformType VPlatform = (PlatformType)JalvoLia.JalvoLiaCore.getCore().getPlatformId();
        if (VPlatform == PlatformType.QQGameHall)
        {
            // Nothing here waits for the quit request to finish before the application exits.
            Instance.StartCoroutine(Instance.reportQuitQQ());
        }

    }

    //退出游戏域名
    public System.Collections.IEnumerator reportQuitQQ()
    {
        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opuid", Global.MyUserId);
        form.AddField("opopenid", Core.m_OpenId);
        form.AddField("level", Global.GetMyLevel());
        // Time.time is scaled seconds since startup, sent as a string.
        form.AddField("onlinetime", Time.time.ToString());
        WWW getData = new WWW("http://tencentlog.com/stat/report_quit.php", form);
        yield return getData;
    }

    //在线域名（每5分钟上报）
    public System.Collections.IEnumerator reportOnlineQQ()
    {
        // The online report carries only the open id, with no user id or level.
        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opopenid", Core.m_OpenId);
        WWW getData = new WWW("http://tencentlog.com/stat/report_online.php", form);
        yield return getData;
    }

    //道具使用域名
    public System.Collections.IEnumerator reportBuyItemQQ(string ItemId,int Money)
    {
        BlueDiamondManager.BlueDiamondUserInfo BDUI = new BlueDiamondManager.BlueDiamondUserInfo();
        bool bOk = BlueDiamondManager.GetInstance().GetUserInfo(Global.MyUserId, out BDUI);
        // Money is scaled by ten, then by 0.8 for VIP or advanced VIP with the int cast
        // truncating; for example 7 becomes 70, then 56.
        int FinalMoney = Money * 10;
        if (bOk)
        {
            if (BDUI.IsVip || BDUI.IsAdvanceVip)
            {
                FinalMoney = (int)(FinalMoney * 0.8f);
            }
        }
        else 
        {
            // When no user info is available, a query is started so later calls may have it; this
            // call goes on without the VIP check.
            PlatformOperation.Instance.QueryBlueDiamondUserInfo(Global.MyUserId);
        }
        
        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opopenid", Core.m_OpenId);
        form.AddField("opuid", Global.MyUserId);
        form.AddField("level", Global.GetMyLevel());
        form.AddField("itemid", ItemId);
        // modifyfee is the raw Money argument.
        form.AddField("modifyfee", Money);
        WWW getData = new WWW("http://tencentlog.com/stat/report_consume.php", form);
        yield return getData;
    }

    //充值域名
    public System.Collections.IEnumerator reportPayQQ(string ItemId, int Money)
    {
        BlueDiamondManager.BlueDiamondUserInfo BDUI = new BlueDiamondManager.BlueDiamondUserInfo();
        bool bOk = BlueDiamondManager.GetInstance().GetUserInfo(Global.MyUserId, out BDUI);
        int FinalMoney = Money * 10;
        if (bOk)
        {
            if (BDUI.IsVip || BDUI.IsAdvanceVip)
            {
                FinalMoney = (int)(FinalMoney * 0.8f);
            }
        }
        else 
        {
            PlatformOperation.Instance.QueryBlueDiamondUserInfo(Global.MyUserId);
        }

        WWWForm form = new WWWForm();
        form.AddField("appid", "QQ_APP_ID_PLACEHOLDER");
        form.AddField("domain", 10);
        form.AddField("Source", "qqgame");
        form.AddField("opopenid", Core.m_OpenId);
        form.AddField("opuid", Global.MyUserId);
        form.AddField("level", Global.GetMyLevel());
        form.AddField("itemid", ItemId);
        // The recharge fee is Money times ten with no VIP factor, so 7 becomes 70.
        form.AddField("modifyfee", Money * 10);
        WWW getData = new WWW("http://tencentlog.com/stat/report_recharge.php",form);
        yield return getData;
    }

    private IEnumerator doRecordOperation(string URL, string OperationKey,string data)
    {
        WWWForm form = new WWWForm();
        // The platform is sent as its integer enum value.
        form.AddField("platformid", (int)PlatformManager.GetPlatform().Type);
        form.AddField("openid", Core.m_OpenId);
        form.AddField("openkey", Core.m_OpenKey);
        form.AddField("operationkey", OperationKey);
        form.AddField("userid", JalvoLia.JalvoLiaCore.getCore().getAccount().getUserId());
        form.AddField("data", data);
        WWW getData = new WWW(URL, form);
        
        yield return getData;

    }
    /// <summary>
    /// Set in Awake; it stays null until some instance has woken.
    /// </summary>
    public static OperationRecord Instance = null;
}
