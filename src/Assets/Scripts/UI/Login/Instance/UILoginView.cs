/*
 * Drives the login screen, switching between a login panel and a registration panel and passing
 * their input to LoginCtrler. On open it requests the recommended server. With a platform account,
 * it fills the credential fields from that account and hides them; otherwise it fills them from
 * PlayerPrefs and shows them with the register button. Each request shows the Waiting indicator,
 * and each LoginCtrler handler hides it again; handlers are attached in Start and detached in
 * OnDestroy. A successful login saves the core account's name and password to PlayerPrefs for the
 * next manual login.
 */
using UnityEngine;
using JalvoLia;
using JalvoLia.Mathf;

/// <summary>
/// LoginView:
/// 
/// 在这里初始化要显示的UI，进入时的设置信息，退出时清理相关对象
/// 逻辑控制一般使用LoginCtrler的方法。
/// 当调用LoginCtrl参数时，登陆成功会在LoginCtrler的回调方法中调动这里的回调方法
/// </summary>
public class UILoginView : UICustomView
{
    [SerializeField]
    private UIBaseView m_LoginUI;
    [SerializeField]
    private UIBaseView m_RegistUI;
    [SerializeField]
    private UnityEngine.UI.InputField m_edtLoginAccount;
    [SerializeField]
    private UnityEngine.UI.InputField m_edtLoginPassword;
    [SerializeField]
    private UnityEngine.UI.InputField m_edtRegistAccount;
    [SerializeField]
    private UnityEngine.UI.InputField m_edtRegistPassword;
    [SerializeField]
    private UnityEngine.UI.InputField m_edtRegistConfirmPassword;
    [SerializeField]
    private UnityEngine.UI.Text m_labServerName;
    [SerializeField]
    private GameObject m_btnRegist;

    const string STR_ACCOUNT = "Account";
    const string STR_PASSWORD = "Password";

    /// <summary>
    /// Platform validation value passed with Login; stays empty when the platform cannot log in.
    /// </summary>
    private string m_Validate = string.Empty;

    protected override void DoOpenStart()
    {
        OpenLogin();
        CloseRegist();

        // The recommended server is requested before its name is read into the label, and the
        // label text is later sent as the server for login and registration.
        RedirectCtrler.GetInstance().GetRecommendServer();
        m_labServerName.text = RedirectCtrler.GetInstance().CurrentServer.Name;

        IPlatform ip = PlatformManager.GetPlatform();
        // Platform login: the credential fields are hidden, so the player only presses login.
        if (ip.canLogin())
        {
            m_edtLoginAccount.text = ip.OpenID;
            m_edtLoginPassword.text = ip.OpenKey;
            m_Validate = ip.Validate;

            m_edtLoginAccount.gameObject.SetActive(false);
            m_edtLoginPassword.gameObject.SetActive(false);
            m_btnRegist.gameObject.SetActive(false);
        }
        else
        {
            m_edtLoginAccount.text = PlayerPrefs.GetString(STR_ACCOUNT);
            m_edtLoginPassword.text = PlayerPrefs.GetString(STR_PASSWORD);
            m_edtLoginAccount.gameObject.SetActive(true);
            m_edtLoginPassword.gameObject.SetActive(true);
            m_btnRegist.gameObject.SetActive(true);
        }

        base.DoOpenStart();
    }

    public void OnClickRegistBtn()
    {
        OpenRegist();
        CloseLogin();
    }

    /// <summary>
    /// A mismatched confirmation stops locally before any request is made, so Waiting is never
    /// shown.
    /// </summary>
    public void OnClickRegistAccountBtn()
    {
        if (m_edtRegistPassword.text != m_edtRegistConfirmPassword.text)
        {
            HintUtility.ShowHintAtLanguage("HINT_REGIST_FAIL");
            return;
        }
        Waiting.Show();
        LoginCtrler.GetInstance().RegistAccount(m_edtRegistAccount.text, m_edtRegistPassword.text, m_labServerName.text);
    }

    /// <summary>
    /// Calls the view helpers directly, with the same effect as CloseRegist followed by OpenLogin.
    /// </summary>
    public void OnClickCancelRegist()
    {
        CloseView(m_RegistUI);
        OpenView(m_LoginUI);
    }

    public void OnClickLogin()
    {
        Waiting.Show();
        LoginCtrler.GetInstance().Login(m_edtLoginAccount.text, m_edtLoginPassword.text, m_Validate, m_labServerName.text);
    }

    // Use this for initialization
    protected override void Start()
    {
        // Subscribed in Start rather than on open, so the handlers stay attached while the view is
        // closed, until OnDestroy.
        LoginCtrler.GetInstance().m_onBeginLogin += onBeginLogin;
        LoginCtrler.GetInstance().m_onLoginSuccess += onLoginSuccess;
        LoginCtrler.GetInstance().m_onLoginFail += onLoginFail;
        LoginCtrler.GetInstance().m_onLogout += onLogout;
        LoginCtrler.GetInstance().m_onRegistFail += onRegistFail;
        LoginCtrler.GetInstance().m_onQueryPlatformAccountCompleted += onQueryPlatformAccountCompleted;
        LoginCtrler.GetInstance().m_onNetworkDisconnect += onNetworkDisconnect;
    }

    void OnDestroy()
    {
        LoginCtrler.GetInstance().m_onBeginLogin -= onBeginLogin;
        LoginCtrler.GetInstance().m_onLoginSuccess -= onLoginSuccess;
        LoginCtrler.GetInstance().m_onLoginFail -= onLoginFail;
        LoginCtrler.GetInstance().m_onLogout -= onLogout;
        LoginCtrler.GetInstance().m_onRegistFail -= onRegistFail;
        LoginCtrler.GetInstance().m_onQueryPlatformAccountCompleted -= onQueryPlatformAccountCompleted;
        LoginCtrler.GetInstance().m_onNetworkDisconnect -= onNetworkDisconnect;
    }

    void onBeginLogin()
    {
        Waiting.Show();
    }

    /// <summary>
    /// Saves what the core account reports rather than the field text, so the next manual login is
    /// prefilled with the accepted credentials.
    /// </summary>
    void onLoginSuccess()
    {
        string account = JalvoLiaCore.getCore().getAccount().getAccount();
        string password = JalvoLiaCore.getCore().getAccount().getPassword();
        PlayerPrefs.SetString(STR_ACCOUNT, account);
        PlayerPrefs.SetString(STR_PASSWORD, password);

        Close();
        Waiting.Hide();
    }

    /// <summary>
    /// Returns to the login panel even if the failure arrives while registration is showing.
    /// </summary>
    void onLoginFail()
    {
        Waiting.Hide();
        CloseRegist();
        OpenLogin();
        HintUtility.ShowHintAtLanguage("LoginFail");
    }

    void onLogout()
    {
        Waiting.Hide();
    }

    /// <summary>
    /// Keeps the registration panel open so the player can correct the input.
    /// </summary>
    void onRegistFail()
    {
        CloseLogin();
        OpenRegist();
        HintUtility.ShowHintAtLanguage("HINT_REGIST_FAIL");
        Debug.Log("onRegistFail");
        Waiting.Hide();
    }

    /// <summary>
    /// When the platform account query finishes, the login panel is shown again.
    /// </summary>
    void onQueryPlatformAccountCompleted()
    {
        CloseRegist();
        OpenLogin();

        Waiting.Hide();
    }

    void onNetworkDisconnect()
    {
        Waiting.Hide();
    }

    public void OpenLogin()
    {
        OpenView(m_LoginUI);
    }

    public void CloseLogin()
    {
        CloseView(m_LoginUI);
    }

    public void OpenRegist()
    {
        OpenView(m_RegistUI);
    }

    public void CloseRegist()
    {
        CloseView(m_RegistUI);
    }
}
