/*
 * Drives the main lobby screen. It shows the player's stats, plays the lobby panels in and out,
 * reacts to matching, room, friend, chat and shop events, and opens other views by prefab name
 * through UIViewManager. DoInit subscribes fifteen handlers and OnDestroy removes the same
 * fifteen, so every new subscription needs a matching removal. Matching events swap the search
 * panel and the quick-match panel as a pair, and Update shows the elapsed match time while
 * matching is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using JalvoLia.Chat;



public class UILobbyView : UIBaseView
{
    //----------------------------主界面信息-------------
    #region 成员变量-可改变
    public UIHeadIcon m_HeadIcon;
    public Button m_btnHeadIcon;
    public Text m_labNickName;
    public Text m_labRateOfWinning;
    public Text m_labDiamond;
    public Text m_labLeve;
    public Text m_labIntegral;
    public Text m_labSearchGameCount;
    public Slider m_slidExp;
    public UILobbyTwennedGroupCtrler m_LobbyPanelCtrler;
    public GameObject m_newChatMsg;
    public Text m_newChatMsgTextUI;
    public BlueDiamonIcon[] m_BlueDiamonIcons;
    public GameObject m_WorldChatBut;
    public Transform RoleDisplayRoot;
    public UIRoleView _roleView;
    public Text m_labGameMode;
    /// <summary>
    /// Text_1 takes {0} as the first requester's name and {1} as the number of pending requests;
    /// Text_2 takes only the requester's name.
    /// </summary>
    public string Str_Add_Friend_Title = "好友请求";
    public string Str_Add_Friend_Text_1 = "玩家[{0}]... [{1}]个玩家请求加您为好友,是否接受?";
    public string Str_Add_Friend_Text_2 = "玩家[{0}]请求加您为好友,是否接受?";
    #endregion


    #region 成员变量
    /// <summary>
    /// Cleared on the first DoOpenStart, so the sign-in popup check runs once per view instance and
    /// not on later reopenings.
    /// </summary>
    private bool m_bFirstShow = true;
    #endregion

    #region private api

    private static DialogUtility.DialogAction hi;
    #endregion

    #region life cycle
    /// <summary>
    /// Cancels matching and leaves the room before switching to mode selection, so the player is
    /// neither queued nor seated when the mode view appears.
    /// </summary>
    public void OnClickReturn()
    {
        MatchingCtrler.GetInstance().Cancel();
        RoomCtrler.GetInstance().LeaveRoom();
        UIViewManager.ShowView("PFBChooseMode", null, null, false);
    }

    /// <summary>
    /// 邀请信息
    /// </summary>
    /// <param name="pManager"></param>
    /// <param name="UserId"></param>
    public void OnInvitedBy(JalvoLia.IRoomManager pManager, int UserId)
    {
        // Invitations are dropped while matching, while fighting, or when no game mode is set
        // (gmUnknow). The inviter's id is not passed on, because PFBInviteBy opens without
        // arguments.
        if (MatchingCtrler.GetInstance().m_isMatching || FightCtrler.GetInstance().IsFighting() || GameModeCtrler.GetInstance().GetCurGameMode() == GameModeCtrler.JalvoLiaMode.gmUnknow)
            return;
        UIViewManager.ShowView("PFBInviteBy", null, null, false);
    }

    public void OnClickSetHeadIcon()
    {
        PlayerCtrler.CurrentUserId = Global.MyUserId;
        UIViewManager.ShowView("PFBCustomHeadIconView", null, null, false);
    }

    /// <summary>
    /// 打开世界聊天
    /// </summary>
    public void OpenWorldChatView()
    {
        UIEventSystem.OpenWorldChat(true);
    }

    /// 取消匹配的返回值
    public void OnRejectMatching(int UserId, int ErrorCode)
    {
        // On success, the search panel is swapped back for quick match. A player still in a room
        // returns to the room view. Otherwise quick play restarts, unless the rejecting user is
        // the local player. Any other error code only shows a hint.
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            m_LobbyPanelCtrler.HidSearchGamePanel();
            m_LobbyPanelCtrler.ShowQuickMatchPanel();
            if (RoomCtrler.GetInstance().AmInRoom())
            {
                UIViewManager.ShowView("PFBRoomView", null, null, false);
            }
            else
            {
                if (UserId != Global.GetMyUserId())
                {
                    MatchingCtrler.GetInstance().QuickPlay();
                }

            }
            return;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
    }

    /// <summary>
    /// UI打开动画开始
    /// </summary>
    protected override void DoOpenStart()
    {
        ChatManager.CurrentChanneType = ChatManager.ChatType.World;
        // Every panel is forced inactive first and then plays its show tween, so each open starts
        // from hidden. The search panel is not shown here; OnStartMatching brings it in.
        m_LobbyPanelCtrler.SetAllActive(false);
        m_LobbyPanelCtrler.ShowQuickMatchPanel();
        m_LobbyPanelCtrler.ShowSelectAreaPanel();
        m_LobbyPanelCtrler.ShowMyPlayerInfoPanel();
        m_LobbyPanelCtrler.ShowFunctionButtonPanel();
        m_LobbyPanelCtrler.ShowAwardButtonPanel();
        m_LobbyPanelCtrler.ShowMainButtonPanle();
        base.DoOpenStart();
        // Wolf and bird modes also open the find-room view over the lobby.
        GameModeCtrler.JalvoLiaMode CurGameModeAck = GameModeCtrler.GetInstance().GetCurGameMode();
        if (CurGameModeAck == GameModeCtrler.JalvoLiaMode.gmWolf || CurGameModeAck == GameModeCtrler.JalvoLiaMode.gmBird)
        {
            UIViewManager.ShowView("PFBFindRoom", null, null, false);
        }
        // A player still in a room goes back to the room view, unless the last fight ended with a
        // forced quit.
        if (RoomCtrler.GetInstance().AmInRoom() && !FightCtrler.GetInstance().m_bForceQuit)
        {
            UIViewManager.ShowView("PFBRoomView", null, null, false);
        }
        UIMainView.GetInstance().InTheLobby = true;

        //首次加载 || 等于当前任务图标新手签到按钮红点的提示
        if (m_bFirstShow)
        {
            // New users who have the accumulated sign mission always get the sign view. Everyone
            // else gets it only when HasFinishedMission reports that mission.
            m_bFirstShow = false;
            if (PlayerManagerCtrler.GetInstance().IsNewUser() && MissionCtrler.GetInstance().HasMission(JalvoLia.MissionType.mitAccumulatedSign))
            {
                UIViewManager.ShowView("PFBSignView", null, null, false);
            }
            else
            {
                bool isHas = MissionCtrler.GetInstance().HasFinishedMission(JalvoLia.MissionType.mitAccumulatedSign);
                if (isHas)
                {
                    UIViewManager.ShowView("PFBSignView", null, null, false);
                }
            }
        }
    }

    /// <summary>
    /// UI刷新时会被调用
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        GameModeCtrler.JalvoLiaMode CurGameModeAck = GameModeCtrler.GetInstance().GetCurGameMode();
        // The game-mode label is optional in the prefab.
        if (m_labGameMode != null)
            m_labGameMode.text = GameModeCtrler.GetInstance().GameModeDisplayName(CurGameModeAck);
        this.RefreshPlayerInfo();
        // Pending friend requests are re-shown as a dialog on each refresh.
        IList<IFriendModel> list = FriendCtrler.Instance.ExpectFriends;
        RefreshFriendsState(list);
    }

    /// <summary>
    /// With two or more requests, shows a four-button dialog: accept all, reject all, or accept or
    /// reject only the first. Handling the first removes it from the list and calls this method
    /// again for the rest. For example, with 3 requests, pressing the third button leaves 2 and
    /// shows the same dialog; once 1 is left, the two-button dialog is used. With an empty list,
    /// nothing is shown.
    /// </summary>
    private void RefreshFriendsState(IList<IFriendModel> list)
    {
        if (list.Count > 1)
        {
            DialogUtility.Show(Str_Add_Friend_Title,
            string.Format(Str_Add_Friend_Text_1, list[0].Name, list.Count),
            (type) =>
            {
                switch (type)
                {
                    case DialogUtility.DialogCallbackType.OnClickBtn0:
                        list.For((i, item) => { item.Accept(); return true; });
                        break;
                    case DialogUtility.DialogCallbackType.OnClickBtn1:
                        list.For((i, item) => { item.Reject(); return true; });
                        break;
                    case DialogUtility.DialogCallbackType.OnClickBtn2:
                        list[0].Accept();
                        // This changes the caller's list, here FriendCtrler's ExpectFriends, so
                        // list[0] is the next requester when the method calls itself.
                        list.RemoveAt(0);
                        if (list.Count > 0)
                        {
                            RefreshFriendsState(list);
                        }
                        break;
                    case DialogUtility.DialogCallbackType.OnClickBtn3:
                        list[0].Reject();
                        list.RemoveAt(0);
                        if (list.Count > 0)
                        {
                            RefreshFriendsState(list);
                        }
                        break;
                    default:
                        break;
                }
            },

            "全同意", "全拒绝", "同意", "拒绝");
        }
        else if (list.Count > 0)
        {
            DialogUtility.Show(Str_Add_Friend_Title
              , string.Format(Str_Add_Friend_Text_2, list[0].Name),
              (ok) =>
              {
                  if (ok)
                  {
                      list[0].Accept();
                  }
                  else
                  {
                      list[0].Reject();
                  }
              },
              "接受", "拒绝");
        }
    }

    /// <summary>
    /// 打开修改昵称界面
    /// </summary>
    public void OnClickModifyName()
    {
        UIViewManager.ShowView("PFBModifyNameView", null, null, false);
    }

    /// UI关闭动画开始
    protected override void DoCloseStart()
    {
        // Panels are deactivated before their hide tweens play. InTheLobby is cleared only after
        // the base close has started.
        m_LobbyPanelCtrler.SetAllActive(false);
        m_LobbyPanelCtrler.HidQuickMatchPanel();
        m_LobbyPanelCtrler.HidSelectAreaPanel();
        m_LobbyPanelCtrler.HidMyPlayerInfoPanel();
        m_LobbyPanelCtrler.HidMainButtonPanle();
        m_LobbyPanelCtrler.HidSearchGamePanel();
        m_LobbyPanelCtrler.HidFunctionButtonPanel();
        m_LobbyPanelCtrler.HideAwardButtonPanel();
        Debug.Log(StringUtils.GetColorString("UILobbyView::DoCloseComplete", Color.green));
        base.DoCloseStart();
        UIMainView.GetInstance().InTheLobby = false;
    }

    #endregion
    /// <summary>
    /// 匹配对局
    /// </summary>
    public void OnClickPlayNow()
    {
        MatchingCtrler.GetInstance().QuickPlay();
    }

    /// <summary>
    /// 取消匹配
    /// </summary>
    public void OnClickCancelMatching()
    {
        MatchingCtrler.GetInstance().Cancel();
    }

    /// <summary>
    /// 点击头像 - 弹出玩家信息界面
    /// </summary>
    public void OnClickHeadIcon()
    {
        PlayerCtrler.CurrentUserId = Global.MyUserId;
        UIViewManager.ShowView("PFBPlayerInfoViewEX", null, null, false);
    }

    /// <summary>
    /// 点击段位 - 弹出段位升级信息界面
    /// </summary>
    public void OnClickLevelZone()
    {
        UIMainView.GetInstance().OpenSelectLevelZoneView();
    }

    /// <summary>
    /// 点击好友
    /// </summary>
    public void OnClickFriend()
    {
        UIMainView.GetInstance().OpenFriendView();
    }

    private void onAddRoom(JalvoLia.IRoomManager pManager, JalvoLia.IRoom pRoom)
    {

    }

    /// <summary>
    /// 房主不会进入此方法,邀请进入房间成功后调用
    /// </summary>
    /// <param name="pManager"></param>
    /// <param name="pMember"></param>
    public void onJoinRoom(JalvoLia.IRoomManager pManager, JalvoLia.IRoomMember pMember)
    {
        UnityEngine.Debug.Log("Lobby onJoinRoom:" + pMember.getUserId());
        // Opens the room view only when the local player is the one who joined, and not while
        // matching or while m_bDissolve is set.
        if (!MatchingCtrler.GetInstance().m_isMatching
            && !MatchingCtrler.GetInstance().m_bDissolve
            && pMember.getUserId() == Global.MyUserId)
        {
            UIViewManager.ShowView("PFBRoomView", null, null, false);
        }
    }

    /// <summary>
    /// 点击豪华签到
    /// </summary>
    public void OnClickAward()
    {
        // The sign view opens only while the accumulated sign mission exists; otherwise the
        // HINT_NOT_OPEN text is shown.
        if (MissionCtrler.GetInstance().HasMission(JalvoLia.MissionType.mitAccumulatedSign))
        {
            UIViewManager.ShowView("PFBSignView", null, null, false);
        }
        else
        {
            HintUtility.ShowHintAtLanguage("HINT_NOT_OPEN");
        }
    }


    /// <summary>
    ///点击房间
    /// </summary>
    public void OnClickRoom()
    {
        // Goes through the same mode check as the find-room button.
        OnClickFindRoom();
    }

    /// <summary>
    /// 点击邀请好友
    /// </summary>
    public void OnClickInviteFriend()
    {
    }

    /// 点击宝箱
    public void OnClickBag()
    {
        UIMainView.GetInstance().OpenBagView();
    }

    /// 点击商城
    public void OnClickShop()
    {
        UIMainView.GetInstance().OpenShopView();
    }

    /// <summary>
    /// OnClickTutorial
    /// </summary>
    public void OnClickTutorial()
    {
        UIMainView.GetInstance().OpenTutorialView();
    }
    /// <summary>
    /// 点击查房间
    /// </summary>
    public void OnClickFindRoom()
    {
        GameModeCtrler.JalvoLiaMode CurGameModeAck = GameModeCtrler.GetInstance().GetCurGameMode();
        // Rooms are available only in wolf and bird modes; any other mode shows the CantCreateRoom
        // hint.
        if (CurGameModeAck == GameModeCtrler.JalvoLiaMode.gmWolf || CurGameModeAck == GameModeCtrler.JalvoLiaMode.gmBird)
        {
            UIMainView.GetInstance().OpenFindRoomView();
        }
        else
        {
            HintUtility.ShowHintAtLanguage("CantCreateRoom");
        }

    }

    /// <summary>
    /// 点击设置
    /// </summary>
    public void OnClickSetting()
    {
        UIViewManager.ShowView("PFBSetting", null, null, false);
    }
    /// <summary>
    /// 点击录像
    /// </summary>
    public void OnClickRecord()
    {
        UIViewManager.ShowView("PFBFightHistoryView", null, null, false);
    }
    /// <summary>
    /// 点击排行榜
    /// </summary>
    public void OnClickRank()
    {
        UIMainView.GetInstance().OpenRankView();
    }

    public void OnClickBuyDiamond()
    {
        // Starts a purchase by goods id. The diamond label is updated later, when OnBuy fires.
        ShopCtrler.GetInstance().Pay("Goods_Werewolf_LittleDiamond");
    }


    /// <summary>
    /// 修改昵称
    /// </summary>
    /// <param name="pPlayerManager"></param>
    /// <param name="ErrorCode"></param>
    public void onModifyNickName(JalvoLia.IPlayerManager pPlayerManager, int ErrorCode)
    {
        // A successful rename refreshes the labels and closes the rename view; a failure keeps
        // that view open and shows a hint.
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            RefreshPlayerInfo();
            UIViewManager.HidView("PFBModifyNameView", null, null);
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }



    private void RefreshPlayerInfo()
    {
        // This is also bound to OnPropertyChange, so it can fire while the lobby is hidden and
        // return here. Refresh calls it again when the view is shown.
        if (!this.IsActive())
            return;
        CCtrlerCustomPlayerBaseInfo info = PlayerBaseInfo.getBase();
        m_HeadIcon.Refresh(info.HeadIcon.getValue(), -1, false, info.isAdVip(), info.isVip(), true);
        m_labNickName.text = info.NickName.getValue();
        int TotalFightTimes = info.TotalFightTimes.getValue();
        int FightWinTimes = info.FightWinTimes.getValue();
        // With no wins, the rate is "100%" if no fights were played and "0%" otherwise, so the
        // division runs only when wins > 0. For example, 3 wins in 4 fights gives 0.75, shown with
        // P0 as a whole percentage (75).
        m_labRateOfWinning.text = string.Format("胜率:{0}", FightWinTimes == 0 ? (TotalFightTimes == 0 ? "100%" : "0%") : (((float)FightWinTimes / (float)TotalFightTimes)).ToString("P0"));

        //钻石数量
        m_labDiamond.text = info.getCurrency(JalvoLia.CurrencyType.ctGold).ToString();
        m_labLeve.text = info.Level.getValue().ToString();

        if (m_labIntegral != null)
        {
            // The score shown is the one for the ftTD5V5 fight type.
            m_labIntegral.text = string.Format("积分:{0}", info.getScore(JalvoLia.EFightType.ftTD5V5));
        }
        int iExp = info.Exp.getValue();

        IPlayerLevelExpLibrary tempPlayerLevelExpLibrary = JalvoLiaCore.getPlayerLevelExpLibrary();
        int iMaxLevel = tempPlayerLevelExpLibrary.getBase().getMaxLevel();
        int iLevel = PlayerBaseInfo.getBase().Level.getValue();
        // At max level there is no next threshold, so the bar is full. Otherwise it shows progress
        // inside the level: thresholds of 100 and 250 with 175 exp give (175-100)/(250-100) = 0.5.
        if (iLevel == iMaxLevel)
        {
            m_slidExp.value = 1;
        }
        else
        {
            int expBase = tempPlayerLevelExpLibrary.getBase().getExp(iLevel);
            int expUp = tempPlayerLevelExpLibrary.getBase().getExp(++iLevel);
            m_slidExp.value = (iExp - expBase) * 1.0f / (expUp - expBase);
        }
        IEntity hero = JalvoLiaCore.getHeroBagCtrler().getSelectedHero();
        string model = string.Empty;
        // With no hero selected, an empty model name is passed to ShowRole.
        if (!hero.IsNull)
        {
            model = hero.getDefine().getName();
        }
        _roleView.ShowRole(model, string.Empty);
    }

    /// <summary>
    /// 点击礼包
    /// </summary>
    public void OnClickGiftBag()
    {
        UIViewManager.ShowView("PFBMissionView", null, null, false);
    }

    /// <summary>
    /// 点击VIP
    /// </summary>
    public void OnClickVip()
    {
        UIViewManager.ShowView("PFBVipView", null, null, false);
    }

    /// <summary>
    /// 点击QQ游戏特权
    /// </summary>
    public void OnClickQQGame()
    {
        UIViewManager.ShowView(Const.VIEW_NAME_QQGAME_VIEW, null, null, false);
    }

    /// <summary>
    /// 点击QQ蓝钻
    /// </summary>
    public void OnClickBlueDiamond()
    {
        UIViewManager.ShowView(Const.VIEW_NAME_QQ_BULE_DIAMOND_VIEW, null, null, false);
    }


    protected override void DoInit()
    {
        FriendCtrler.OnNotifyAddedBy += OnNotifyAddedBy;
        MyPlayerInfoCtrler.OnPropertyChange += RefreshPlayerInfo;
        PlayerManagerCtrler.OnSetHeadIcon += this.OnSetHeadIcon;
        PlayerManagerCtrler.GetInstance().m_OnModifyNickName += onModifyNickName;
        UIEventSystem.OnOpenWorldChat += OnOpenWorldChat;
        MatchingCtrler.GetInstance().m_OnStartMatching += this.OnStartMatching;
        MatchingCtrler.GetInstance().m_OnCancelMatching += OnCancelMatching;
        MatchingCtrler.GetInstance().m_OnRejectMatching += OnRejectMatching;
        RoomCtrler.GetInstance().m_onCreateRoom += onAddRoom;
        RoomCtrler.GetInstance().m_OnInvitedBy += OnInvitedBy;
        RoomCtrler.GetInstance().m_JoinRoom += onJoinRoom;
        MatchingCtrler.GetInstance().m_OnMatchingSuccess += OnMatchingSuccess;
        ShopCtrler.GetInstance().m_OnBuy += OnBuy;
        ChatManager.OnReceivedUnreadMsg += OnReceivedUnreadMsg;
        ChatManager.OnReadUnreadMsgAtUserId += OnReadUnreadMsgAtUserId;
        // Each blue-diamond icon is bound to the local user before base initialisation runs.
        for (int i = 0; i < m_BlueDiamonIcons.Length; i++)
        {
            m_BlueDiamonIcons[i].Init(Global.MyUserId);
        }
        base.DoInit();
    }

    private void OnNotifyAddedBy(IFriendModel arg0)
    {
        // Prompts only while the lobby is active; a request that arrives while it is hidden gets
        // no dialog from this handler.
        if (!this.IsActive())
            return;
        DialogUtility.Show(Str_Add_Friend_Title
      , string.Format(Str_Add_Friend_Text_2, arg0.Name),
      (ok) =>
      {
          if (ok)
          {
              arg0.Accept();
          }
          else
          {
              arg0.Reject();
          }
      },
      "同意", "拒绝");
    }

    /// <summary>
    /// 已经阅读消息
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="newpmTinyint"></param>
    private void OnReadUnreadMsgAtUserId(int userId, bool newpmTinyint)
    {
        Debug.Log("OnUseNewpmTinyint:" + userId);
        // The badge follows the flag, and the total unread count is rewritten only when the badge
        // turns on.
        m_newChatMsg.gameObject.SetActive(newpmTinyint);
        if (newpmTinyint == true)
        {
            m_newChatMsgTextUI.text = ChatManager.GetUnreadMsgTotality().ToString();
        }
    }

    /// <summary>
    /// 有新的未读消息
    /// </summary>
    private void OnReceivedUnreadMsg(int channeId, ChatChannelType type, int userId, ChatMsg msg)
    {
        // Badge visibility and count are both read from ChatManager's current totals, so the
        // event's own arguments are not needed.
        m_newChatMsg.gameObject.SetActive(ChatManager.IsUnreadMsg());
        m_newChatMsgTextUI.text = ChatManager.GetUnreadMsgTotality().ToString();
    }

    private void OnSetHeadIcon(int arg1)
    {
        // An error shows a hint, but the player info is refreshed either way.
        if (arg1 != JalvoLia.JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(arg1);

        }
        RefreshPlayerInfo();
    }

    public override void Close()
    {
        base.Close();
    }


    public void OnBuy(JalvoLia.IShop pShop, int ErrorCode, JalvoLia.IGoods pGoods)
    {
        // The label is reloaded from Global.GetMyGold whatever ErrorCode the purchase returned.
        m_labDiamond.text = Global.GetMyGold().ToString();
    }

    protected override void OnDestroy()
    {
        FriendCtrler.OnNotifyAddedBy -= OnNotifyAddedBy;
        MyPlayerInfoCtrler.OnPropertyChange -= RefreshPlayerInfo;
        PlayerManagerCtrler.OnSetHeadIcon -= this.OnSetHeadIcon;
        PlayerManagerCtrler.GetInstance().m_OnModifyNickName -= onModifyNickName;
        UIEventSystem.OnOpenWorldChat -= OnOpenWorldChat;
        MatchingCtrler.GetInstance().m_OnStartMatching -= this.OnStartMatching;
        MatchingCtrler.GetInstance().m_OnCancelMatching -= OnCancelMatching;
        MatchingCtrler.GetInstance().m_OnRejectMatching -= OnRejectMatching;
        MatchingCtrler.GetInstance().m_OnMatchingSuccess -= OnMatchingSuccess;
        RoomCtrler.GetInstance().m_onCreateRoom -= onAddRoom;
        RoomCtrler.GetInstance().m_OnInvitedBy -= OnInvitedBy;
        RoomCtrler.GetInstance().m_JoinRoom -= onJoinRoom;
        ChatManager.OnReceivedUnreadMsg -= OnReceivedUnreadMsg;
        ChatManager.OnReadUnreadMsgAtUserId -= OnReadUnreadMsgAtUserId;
        ShopCtrler.GetInstance().m_OnBuy -= OnBuy;
        base.OnDestroy();
    }


    private void OnOpenWorldChat(bool arg0)
    {
        // The world-chat button is hidden while world chat is open and shown again when it closes.
        m_WorldChatBut.gameObject.SetActive(!arg0);
    }

    private void OnMatchingSuccess()
    {
        m_LobbyPanelCtrler.HidSearchGamePanel();
        m_LobbyPanelCtrler.ShowQuickMatchPanel();
    }

    /// <summary>
    /// Only a successful cancel swaps the panels back; a failed cancel is ignored without a hint.
    /// </summary>
    private void OnCancelMatching(int ErrorCode)
    {
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            m_LobbyPanelCtrler.HidSearchGamePanel();
            m_LobbyPanelCtrler.ShowQuickMatchPanel();
            if (RoomCtrler.GetInstance().AmInRoom())
            {
                UIViewManager.ShowView("PFBRoomView", null, null, false);
            }
        }
    }

    private void OnStartMatching(int ErrorCode)
    {
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            // Open makes sure the lobby is showing before the search panel replaces quick match.
            // Other views are then hidden except PFBLobby: in landscape only those on the
            // Lobby_Affiliate layer, in portrait all of them.
            Open();
            m_LobbyPanelCtrler.ShowSearchGamePanel();
            m_LobbyPanelCtrler.HidQuickMatchPanel();
            if (!CustomConfig.IsVerticalScreen)
            {
                UIViewManager.HidAllViewEX(UIRelatingLayer.Lobby_Affiliate, new string[] { "PFBLobby"});
            }
            else
            {
                UIViewManager.HidAllViewEX(new string[] { "PFBLobby" });
            }
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    public void Update()
    {
        if (MatchingCtrler.GetInstance().m_isMatching)
        {
            // Elapsed match time is shown rounded to whole units with f0, so 12.6 appears as "13".
            double time = JalvoLiaCore.getCore().getFightMatch().getElapseTime();
            m_labSearchGameCount.text = time.ToString("f0");
        }
    }

    protected CCtrlerPlayerBaseInfo PlayerBaseInfo
    {
        // Looked up from JalvoLiaCore on every access and never cached.
        get { return JalvoLia.JalvoLiaCore.getPlayerBaseInfoCtrler(); }
    }

    /// <summary>
    /// 客服
    /// </summary>
    public void OnClickCustomerService()
    {
        // The M4399 platform type shows a fixed text dialog; every other platform opens its
        // QQGroupUrl in the browser.
        if (PlatformManager.GetPlatform().Type == PlatformType.M4399)
        {
            DialogUtility.Show("QQ群", "群号：000000000 加群密码：0000", () => { }, "确定");
        }
        else
        {
            Application.OpenURL(PlatformManager.GetPlatform().QQGroupUrl);
        }
    }
}
