/*
 * Wraps the account service for login. Login and RegistAccount forward credentials to it.
 * RegisterListener hooks up a nested listener whose callbacks fan out to public delegate fields
 * set by the UI. The listener keeps a back-reference to the controller so every callback can reach
 * those delegates, and a delegate left null is skipped.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class LoginCtrler
{
    public delegate void onBeginLogin();
    public delegate void onLoginFail();
    public delegate void onLoginSuccess();
    public delegate void onLogout();
    public delegate void onNetworkDisconnect();
    public delegate void onQueryPlatformAccountCompleted();
    public delegate void onRegistFail();

    private static LoginCtrler m_Instance = null;
    /// <summary>
    /// This field is non-null exactly while a listener is registered, which lets RegisterListener
    /// and UnregisterListener ignore repeated calls.
    /// </summary>
    private AccountListenerForCtrler m_AccountListener;

    public onBeginLogin m_onBeginLogin;
    public onLoginSuccess m_onLoginSuccess;
    public onLoginFail m_onLoginFail;
    public onLogout m_onLogout;
    public onRegistFail m_onRegistFail;
    public onQueryPlatformAccountCompleted m_onQueryPlatformAccountCompleted;
    public onNetworkDisconnect m_onNetworkDisconnect;

    public LoginCtrler() { }

    public void RegistAccount(string Account, string Password, string ServerName)
    {
        JalvoLia.JalvoLiaCore.getCore().getAccount().regist(Account, Password, string.Empty, ServerName, false);

    }
    public void Login(string Account, string Password, string Validate,string ServerName) {
		JalvoLia.JalvoLiaCore.getCore().getAccount().login(Account, Password, Validate,ServerName); 
        

    }
    public static LoginCtrler GetInstance(){
        if(m_Instance == null) {
            m_Instance = new LoginCtrler();
        }

        return m_Instance;
    }

    public void RegisterListener()
    {
        if (m_AccountListener == null)
        {
            m_AccountListener = new AccountListenerForCtrler();
            // This must be set before registering, because every callback dereferences m_Ctrler.
            m_AccountListener.m_Ctrler = this;
            JalvoLia.JalvoLiaCore.getCore().getAccount().registerListener(m_AccountListener);
        }
    }

    public void UnregisterListener()
    {
        if (m_AccountListener != null)
        {
            JalvoLia.JalvoLiaCore.getCore().getAccount().unregisterListener(m_AccountListener);
            // Clearing the field lets a later RegisterListener create and register a fresh
            // listener.
            m_AccountListener = null;
        }
    }

    public class AccountListenerForCtrler : JalvoLia.IAccountListener
    {
        public LoginCtrler m_Ctrler;

        public AccountListenerForCtrler()
        {

        }

        public override void onAccountBeginLogin(IAccount pClientAccount, JalvoLia.SWIGTYPE_p_int Reserve)
        {
            if (m_Ctrler.m_onBeginLogin != null)
            {
                m_Ctrler.m_onBeginLogin();
            }
        }

        public override void onAccountLoginSuccess(IAccount pClientAccount, JalvoLia.SWIGTYPE_p_int UserId)
        {
            if(m_Ctrler.m_onLoginSuccess != null)
            {
                m_Ctrler.m_onLoginSuccess();
            }

			// After the UI delegate runs, voice is initialised with the user id read back from the
			// account, not with the UserId argument.
			GVoice.GetInstance().Init(pClientAccount.getUserId());
        }

        public override void onAccountLoginFail(IAccount pClientAccount, JalvoLia.SWIGTYPE_p_int Reserve)
        {
            if (m_Ctrler.m_onLoginFail != null)
            {
                m_Ctrler.m_onLoginFail();
            }
        }

        public override void onAccountLogout(IAccount pClientAccount, JalvoLia.SWIGTYPE_p_int Reserve)
        {
            if (m_Ctrler.m_onLogout != null)
            {
                m_Ctrler.m_onLogout();
            }
        }

        /// <summary>
        /// The Result code is dropped because the delegate takes no arguments.
        /// </summary>
        public override void onAccountRegistFail(IAccount pClientAccount, int Result)
        {
            if (m_Ctrler.m_onRegistFail != null)
            {
                m_Ctrler.m_onRegistFail();
            }
        }

        public override void onQueryPlatformAccountCompleted(IAccount pClientAccount)
        {
            if(m_Ctrler.m_onQueryPlatformAccountCompleted != null)
            {
                m_Ctrler.m_onQueryPlatformAccountCompleted();
            }
        }

        public override void onNetworkDisconnect(IAccount pClientAccount, JalvoLia.SWIGTYPE_p_int Result)
        {
            if (m_Ctrler.m_onNetworkDisconnect != null)
            {
                m_Ctrler.m_onNetworkDisconnect();
            }

			// After the UI is notified, the current scene's entities are cleared, but only when a
			// scene exists.
			if (!JalvoLia.JalvoLiaCore.getCore ().getScene ().IsNull) {
                JalvoLia.JalvoLiaCore.getCore ().getScene ().getEntityContainer ().clear ();
            }


        }


    }

}
