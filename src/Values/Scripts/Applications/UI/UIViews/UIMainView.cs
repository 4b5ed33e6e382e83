/*
 * Drives the top-level screen flow. At startup it subscribes to events from the billboard,
 * upgrader, redirect, login, player, matching and fight controllers, and each handler responds by
 * showing or hiding named views through UIViewManager. Start-up runs as a chain: billboard
 * download, then version check, then the upgrade view, the billboard view or a redirect, and a
 * successful redirect opens the login view. Later events move the player between the create-role,
 * mode choice, lobby, matching, fight and fight-result views. A static instance set in Awake lets
 * other code reach this object, and OnDestroy removes each handler that Start added.
 */
using UnityEngine;
using System.Collections.Generic;
using JalvoLia;

public class UIMainView : JalvoLia.JalvoLiaBehaviour 
{
    public GameObject m_SceneRoot;

    /// <summary>
    /// Assigned in Awake; GetInstance returns null until a UIMainView has awoken.
    /// </summary>
    private static UIMainView m_Instance;

    private List<UIBaseView> m_DisplayViews = new List<UIBaseView>();

    public bool InTheLobby = false;

    /// <summary>
    /// On success the flow moves on to the version check. On failure a two-button dialog appears:
    /// confirming restarts the download through GameBillboard.Init, and declining quits the
    /// application.
    /// </summary>
    public void OnDownloadBillboard(string Content, bool bSucess)
    {
        if (bSucess)
        {
            // The waiting indicator stays up until OnCheckVersion hides it.
            Waiting.Show();
            AppUpgraderCtrler.GetInstance().CheckVersion();
        }
        else
        {
            DialogUtility.Show("下载公告信息失败", "请确保网络连通，是否重试？", delegate(bool ok)
            {
                if (ok)
                {
                    Waiting.Show();
                    GameBillboard.Init();
                }
                else
                {
                    Application.Quit();
                }
            }, "确定", "取消");
        }
    }

    /// <summary>
    /// A required upgrade takes priority over the billboard. The billboard is shown only when it is
    /// both visible and newest. Otherwise the client redirects, and onRedirectResult continues the
    /// flow.
    /// </summary>
    public void OnCheckVersion(bool Success)
    {
        Waiting.Hide();

        if (Success)
        {
            if (AppUpgraderCtrler.GetInstance().NeedUpgrade)
            {
                UIViewManager.ShowView("PFBUpgradeView");
            }
            else if (GameBillboard.Visible && GameBillboard.IsNewest)
            {
                UIViewManager.ShowView("PFBBillboardView");
            }
            else
            {
                // This indicator is hidden again in onRedirectResult.
                Waiting.Show();
                RedirectCtrler.GetInstance().Redirect();
            }
        }
        else
        {
            DialogUtility.Show("检查版本信息失败", "请确保网络连通，是否重试？", delegate(bool ok)
            {
                if (ok)
                {
                    Waiting.Show();
                    AppUpgraderCtrler.GetInstance().CheckVersion();
                }
                else
                {
                    Application.Quit();
                }
            }, "确定", "取消");
        }
        
    }

    public static UIMainView GetInstance()
    {
        return m_Instance;
    }

    protected override void Awake()
    {
        // Unity runs Awake before Start, so the instance is set before any of the handlers
        // subscribed in Start can run.
        m_Instance = this;
    }

	// Use this for initialization
	protected override void Start () 
    {
        // Each subscription here has a matching removal in OnDestroy. A handler added here without
        // a removal there leaves the controller singletons holding a delegate to a destroyed
        // object.
        GameBillboard.m_OnDownloadBillboard += OnDownloadBillboard;
        AppUpgraderCtrler.GetInstance().m_OnCheckVersion += OnCheckVersion;
        RedirectCtrler.GetInstance().m_OnRedirectResult += onRedirectResult;
        LoginCtrler.GetInstance().m_onNetworkDisconnect += this.onNetworkDisconnect;
        LoginCtrler.GetInstance().m_onLoginSuccess += this.onLoginSuccess;
        PlayerManagerCtrler.GetInstance().m_OnAfterCreatePlayer += OnAfterCreatePlayer;
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail += OnCreateRoleFail;
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess += OnCreateRoleSuccess;
        MatchingCtrler.GetInstance().m_OnMatchingSuccess += OnMatchingSuccess;
        FightCtrler.GetInstance().m_OnEnterFightScene += OnEnterFightScene;
        FightCtrler.GetInstance().m_OnReturnFight += OnReturnFight;
        FightCtrler.GetInstance().m_OnQuitFight += OnQuitFight;
        FightCtrler.GetInstance().m_OnFightComplete += OnFightComplete;

        Core.InitCore();
        Cursor.GetInstance().CursorIcon = JalvoLia.CursorType.crtHand;
        WerewolfMusic.GetInstance().PlayNormalBGM();

        // SceneRoot is added at runtime to the configured scene root object, after the core has
        // been initialised.
        m_SceneRoot.gameObject.AddComponent<SceneRoot>();
	}

    protected override void OnDestroy()
    {
        GameBillboard.m_OnDownloadBillboard -= OnDownloadBillboard;
        AppUpgraderCtrler.GetInstance().m_OnCheckVersion -= OnCheckVersion;
        RedirectCtrler.GetInstance().m_OnRedirectResult -= onRedirectResult;
        LoginCtrler.GetInstance().m_onNetworkDisconnect -= this.onNetworkDisconnect;
        LoginCtrler.GetInstance().m_onLoginSuccess -= this.onLoginSuccess;
        PlayerManagerCtrler.GetInstance().m_OnAfterCreatePlayer -= OnAfterCreatePlayer;
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail -= OnCreateRoleFail;
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess -= OnCreateRoleSuccess;
        MatchingCtrler.GetInstance().m_OnMatchingSuccess -= OnMatchingSuccess;
        FightCtrler.GetInstance().m_OnEnterFightScene -= OnEnterFightScene;
        FightCtrler.GetInstance().m_OnReturnFight -= OnReturnFight;
        FightCtrler.GetInstance().m_OnQuitFight -= OnQuitFight;
        FightCtrler.GetInstance().m_OnFightComplete -= OnFightComplete;
    }

    /// <summary>
    /// On disconnect the client redirects again and hides the result, fight, lobby and login views.
    /// When the redirect succeeds, onRedirectResult reopens the login view.
    /// </summary>
    private void onNetworkDisconnect()
    {
        RedirectCtrler.GetInstance().Redirect();

        CloseFightResultView();
        CloseFightView();
        CloseLobbyView();
        CloseLoginView();
    }

    private void onLoginSuccess()
    {
        // The login is recorded only when an OperationRecord instance exists; the login view is
        // hidden either way.
        if (OperationRecord.Instance != null)
        {
            OperationRecord.Instance.RecordOperation("200", string.Empty);
        }
        
        CloseLoginView();
    }

    /// <summary>
    /// Only rrOK opens the login view; any other result just clears the waiting indicator.
    /// </summary>
    private void onRedirectResult(ERedirectResult Result)
    {
        Waiting.Hide();

        if (Result == ERedirectResult.rrOK)
        {
            OpenLoginView();
        }
        
    }

    void OnAfterCreatePlayer(bool bNewPlayer)
    {
        // A new player is sent to role creation, while an existing player asks the fight system to
        // return to a fight.
        if (bNewPlayer)
        {
            OpenCreateRoleView();
        }
        else
        {
            JalvoLiaCore.getCore().getFightSystem().returnFight();
        }
    }


    void OnCreateRoleSuccess(string NickName, string InitCard)
    {
        CloseCreateRoleView();
        UIViewManager.ShowView("PFBChooseMode");
    }

    void OnCreateRoleFail()
    {
        
    }

    /// <summary>
    /// The lobby and matching views are hidden before the fight view is shown, so only the fight
    /// view remains of the three.
    /// </summary>
    void OnEnterFightScene()
    {
        Waiting.Hide();
        CloseLobbyView();
        CloseMatchingView();
        OpenFightView();
    }


    void OnQuitFight()
    {
        Waiting.Hide();
        CloseFightView();
        OpenLobbyView();
    }


    /// <summary>
    /// The fight view closes and the lobby opens with the result view shown over it. The client
    /// then enters the voice room, shows a free-talk hint, and hides and then reshows the mic
    /// control view.
    /// </summary>
    void OnFightComplete()
    {
        Waiting.Hide();
        this.CloseFightView();
        this.OpenLobbyView();
        this.OpenFightResultView();

        Debug.Log("EnterVoiceRoom::UIMainView::OnFightComplete:");
        RoomCtrler.GetInstance().EnterVoiceRoom();
        HintUtility.ShowHintAtLanguage("FreeTalkAfterGame");
        UIViewManager.HidView("PFBMicCtrlerView");
        UIViewManager.ShowView("PFBMicCtrlerView");
    }

    void OnReturnFight(int ErrorCode)
    {
        Waiting.Hide();
        // Success leaves the current views as they are; any other error code sends the player to
        // the mode-choice view.
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
        }
        else
        {
            UIViewManager.ShowView("PFBChooseMode");
        }
    }


    void OnMatchingSuccess()
    {
        OpenMatchingView();
    }

    public void OpenMatchingView()
    {
        UIViewManager.ShowView("PFBMatchView");
    }


    public void CloseMatchingView()
    {
        UIViewManager.HidView("PFBMatchView");
    }

  
    public void OpenCreateRoleView()
    {
        UIViewManager.ShowView("PFBCreateRole");
    }

    public void CloseCreateRoleView()
    {
        UIViewManager.HidView("PFBCreateRole");
    }

    public void OpenFightView()
    {
        UIViewManager.ShowView("PFBFight");
    }

    public void CloseFightView()
    {
        UIViewManager.HidView("PFBFight");
    }

    public void OpenLoginView()
    {
        UIViewManager.ShowView("PFBLogin");
    }

    public void CloseLoginView()
    {
        UIViewManager.HidView("PFBLogin");
    }

    public void OpenLobbyView()
    {
        UIViewManager.ShowView("PFBLobby");
        // Opening the lobby also plays the normal background music, so a return from a fight
        // switches the music back.
        WerewolfMusic.GetInstance().PlayNormalBGM();
    }

    public void CloseLobbyView()
    {
        UIViewManager.HidView("PFBLobby");
    }

    public void OpenFightResultView()
    {
        UIViewManager.ShowView("PFBFightResult");
    }

    public void CloseFightResultView()
    {
        UIViewManager.HidView("PFBFightResult");
    }

   


    public void OpenPlayerInfoView()
    {
        // The current user id is set to the local user before the player info view is shown.
        PlayerCtrler.CurrentUserId = Global.GetMyUserId();
        UIViewManager.ShowView("PFBPlayerInfoView");
    }

    public void ClosePlayerInfoView()
    {
        UIViewManager.HidView("PFBPlayerInfoView");
    }


    public void OpenSelectLevelZoneView()
    {
    }

    public void OpenFriendView()
    {
        UIViewManager.ShowView("PFBFriend");
    }

    public void OpenRoomView()
    {
    }

    public void OpenBagView()
    {
        UIViewManager.ShowView("PFBMaterialBag");
    }

    public void OpenShopView()
    {
        UIViewManager.ShowView("PFBShopView");
    }

    public void OpenTutorialView()
    {
        UIViewManager.ShowView("PFBTutorial");
    }

    public void OpenFindRoomView()
    {
        UIViewManager.ShowView("PFBFindRoom");
    }

    public void OpenRankView()
    {
        UIViewManager.ShowView("PFBScoreRankView");
    }

    public void OpenBuyDiamondView()
    {

    }
}
