/*
 * Drives the main in-match screen of a werewolf game by subscribing to referee, prop and chat
 * events. Each event becomes a change to the background and music, to which sub-views are shown,
 * to button states, or to system lines in the chat panels. DoOpenStart takes the wolf and ghost
 * chat panels from the night view, attaches the handlers and shows the waiting view, and
 * DoCloseComplete and OnDestroy detach them. The public, wolf and ghost channels get their ids and
 * receiver lists in InitChatChanne, and OnPlayerStateChange keeps those lists current. Two flags,
 * the speaker-chat flag and the dead-message flag, together decide whether the public panel may
 * send.
 */
using JalvoLia;
using JalvoLia.Chat;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Handlers are attached in DoOpenStart and detached in DoCloseComplete and OnDestroy. The wolf and
/// ghost panel fields are assigned only in DoOpenStart, so every handler that touches them relies
/// on that call having run first.
/// </summary>
public class UIFightView : UIBaseView
{
    // 白天背景图
    public Sprite m_DayBG;

    // 夜晚背景图
    public Sprite m_NightBG;

    // 场景背景图
    public Image m_BG;

    // 转换为白天或夜晚时执行的动作
    public UnityEventActionBehaviour[] TooggleUIs;

    // 头像界面
    public UIRoleView m_RootView;

    // 自杀按钮
    public Button m_btnSuicide;

    // 停止发言按钮
    public Button m_btnStopSpeak;

    // 显示扑克牌按钮
    public Button m_btnShowYips;

    // 聊天输入框
    public InputField m_ChatInputField;

    // 鸡蛋价格文本
    public Text m_labEggPrice;

    // 鲜花价格文本
    public Text m_labFlowerPrice;

    // 加时价格文本
    public Text m_labAddSpeakTimePrice;

    // 查看得票价格文本
    public Text m_labShowTicketsPrice;

    // 聊天面板(公共频道)
    public UITextChatPanel m_CommonalityChatPanel;

    // 聊天面板(狼人频道)
    private UITextChatPanel m_WereWolfChatPanel;

    // 聊天面板(鬼魂频道)
    private UITextChatPanel m_DeadChatPanel;

    /// <summary>
    /// 聊天提示语
    /// </summary>
    private string ChatHintStr = string.Empty;

    /// <summary>
    /// 自杀提示语
    /// </summary>
    private string QuitHintStrSuicide = string.Empty;

    /// <summary>
    /// 退出游戏提示语
    /// </summary>
    private string QuitHintStrNotDead = string.Empty;

    /// <summary>
    /// 退出游戏标题
    /// </summary>
    private string QuitHintTitleStr = string.Empty;

	// 加时按钮
	public Button m_btnAddSpeakTime;

	// 最大加时次数
	public int m_MaxAddTimeCount = 5;

	// 查看得票按钮
	public Button m_btnShowTickets;

	// 送鸡蛋按钮
	public Button m_btnEgg;

	// 送鲜花按钮
	public Button m_btnFlower;

	// 加时次数
	private int m_AddTimeCount = 0;

    /// <summary>
    /// 投票结果展示时长
    /// </summary>
    public float m_VoteResultShowTime = 3.0f;

    /// <summary>
    /// 是否收到死亡消息
    /// </summary>
    private bool _isReceivedDeadMsg = false;

	/// <summary>
	/// 公共频道ID
	/// </summary>
	private int _commonalityChanneId = 0;

    /// <summary>
    /// 狼人频道ID
    /// </summary>
    private int _wereWolfChanneId = 0;

    /// <summary>
    /// 鬼魂频道ID
    /// </summary>
    private int _deadChanneId = 0;

    /// <summary>
    /// 我是否为狼人
    /// </summary>
    private bool _myIsWereWolf = false;

    /// <summary>
    /// 自杀特效路径
    /// </summary>
    private const string SuicideEffectPath = "Art/Effect/Werewolf_Effect/Skill/E_Werewolf_bao";

    /// <summary>
    /// 我是否已经死亡
    /// </summary>
    private bool _isMyDead = false;

    /// <summary>
    /// Loads the localized hint and quit-dialog texts once. ChatHintStr is later pushed to the
    /// public panel as its refusal hint, so it stays the empty default until Start has run.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        ChatHintStr = Core.getLanguageText("CantSendChatMsg");
        QuitHintStrSuicide = Core.getLanguageText("QuitHintStrSuicide");
        QuitHintStrNotDead = Core.getLanguageText("QuitHintStrNotDead");

        QuitHintTitleStr = Core.getLanguageText("QuitGame2");
    }

    /// <summary>
    /// 举报玩家
    /// </summary>
    public void OnClickReport()
    {
        // The report target is whoever is speaking now, not a chosen seat. If the referee has no
        // player for that id, the click does nothing.
        int userid = RefereeCtrler.GetInstance().GetCurSpeakUserId();

        CWereWolfPlayer wp = RefereeCtrler.GetInstance().GetPlayer(userid);
        if (!wp.IsNull)
        {
            string headIcon = wp.getHeadIcon();
            int index = wp.getPos();
            string nickName = wp.getScenePlayer().getBase().NickName.getValue();

            UIReportView view = UIViewManager.ShowView("PFBReportView") as UIReportView;
            // getPos is zero-based, so a player at position 0 is shown as seat 1. The same +1 is
            // used for every seat number on this screen.
            view.UpdateData(userid, nickName, headIcon, index + 1, wp.isAdVip(), wp.isVip());
        }
    }

	/// <summary>
	/// 开启或关闭聊天
	/// </summary>
	private bool m_IsEnableChat
	{
		get
		{
			return _mIsEnableChat;
		}

		set
		{
			// Only a real change is pushed to the panel. Send permission is the OR of this flag
			// and IsReceivedDeadMsg, so a dead player can still send when this flag drops to
			// false.
			if (_mIsEnableChat != value)
			{
				_mIsEnableChat = value;
				m_CommonalityChatPanel.IsAllowedSendMsg = m_IsEnableChat || IsReceivedDeadMsg;
				m_CommonalityChatPanel.NotAllowHint = ChatHintStr;
			}
		}
	}

	/// <summary>
	/// Backing field; write through m_IsEnableChat so the public panel stays in step with it.
	/// </summary>
	private bool _mIsEnableChat = false;

	/// <summary>
	/// Only a successful Prop2 result, the show-tickets prop, opens a view here. Prop1, the
	/// add-time prop requested in OnClickAddTime, leads to nothing in this handler.
	/// </summary>
	public void OnUseProp(IPropManager pPropManager, int ErrorCode, string PropName)
    {
        if (PropName == "Prop2" && ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            UIVoteTicketsView view = UIViewManager.ShowView("PFBVoteTicketsView", showSafeAreaBand: false) as UIVoteTicketsView;
            view.ShowTicketsCard();
        }
    }

    /// <summary>
    /// 显示当前玩家信息
    /// </summary>
    public void OnClickOpenPlayerTips()
    {
        // Same lookup as OnClickReport, but a missing player is logged instead of silently
        // ignored.
        int userId = RefereeCtrler.GetInstance().GetCurSpeakUserId();

        CWereWolfPlayer player = RefereeCtrler.GetInstance().GetPlayer(userId);

        if (player.IsNull)
        {
            UnityEngine.Debug.LogError("UIFightPlayerHeadIcon.cs  m_Player is null");
            return;
        }

        string headIcon = player.getHeadIcon();
        int index = player.getPos();
        string nickName = player.getScenePlayer().getBase().NickName.getValue();

        bool isAdVip = player.isAdVip();
        bool isVip = player.isVip();

        // The flag is set on the type before ShowView, so it is already in place when the tips
        // view opens.
        UIPlayerInfoTipsView.IsFreezeMask = true;

        UIPlayerInfoTipsView view = UIViewManager.ShowView("PFBPlayerInfoTipsView") as UIPlayerInfoTipsView;
        view.Refresh(userId, nickName, headIcon, index + 1, isAdVip, isVip);
    }

    /// <summary>
    /// 开始发言时
    /// </summary>
    /// <param name="UserId"></param>
    public void OnBeginSpeak(int UserId)
    {
        // Each new speaker starts with a fresh add-time budget; see OnClickAddTime.
        m_AddTimeCount = 0;
        // The speaker gets add-time, stop and chat. Everyone else gets the yips button and the egg
        // and flower buttons aimed at the speaker, so the two sets never overlap.
        bool IsMyTurn = UserId == Global.GetMyUserId();
        //送花、鸡蛋按钮
        m_btnAddSpeakTime.interactable = IsMyTurn;
        m_btnStopSpeak.gameObject.SetActive(IsMyTurn);
        m_btnShowYips.gameObject.SetActive(!IsMyTurn);
        m_IsEnableChat = IsMyTurn;
        m_btnEgg.interactable = !IsMyTurn;
        m_btnFlower.interactable = !IsMyTurn;

        CWereWolfPlayer player = RefereeCtrler.GetInstance().GetPlayer(UserId);
        if (!player.IsNull)
        {
            CCtrlerScenePlayer scenePlayer = player.getScenePlayer();

            if (!scenePlayer.IsNull)
            {
                // The hero define name picks the role to show. The label has the form "[3]Nick"
                // for a player at position 2.
                string actionName = scenePlayer.getBase().HeroDefineName.getValue();
                string str = string.Format("[{0}]{1}", player.getPos() + 1, scenePlayer.getBase().NickName.getValue());

                m_RootView.ShowRole(actionName, str);
            }
        }
    }

    /// <summary>
    /// Moves the public panel to the ghost channel for a dead local player, and returns at once
    /// while _isMyDead is false. Setting IsReceivedDeadMsg lets the public panel send whatever the
    /// speaker flag says; the ghost panel is shown and the wolf panel hidden. It runs each night,
    /// at the day argue state and from InitChatChanne, so every call re-inits the panel and shows
    /// the hint again.
    /// </summary>
    private void InitDeadChat()
    {
        if(!_isMyDead)
        {
            return;
        }
        IsReceivedDeadMsg = true;
        m_CommonalityChatPanel.Init(_deadChanneId);
        m_DeadChatPanel.gameObject.SetActive(true);
        m_WereWolfChatPanel.gameObject.SetActive(false);
        HintUtility.ShowHint(Core.getLanguageText("CanChatAfterDead"));
    }

    /// <summary>
    /// 状态变换时
    /// </summary>
    /// <param name="pRefereeCtrler"></param>
    /// <param name="Id"></param>
    public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
    {
        // 天亮或竞选时，显示聊天输入框
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF)
        {
            // The input field is switched on only here, in the before-sunrise and run-for-sheriff
            // states, and switched off only at night.
            m_ChatInputField.gameObject.SetActive(true);
        }

        // Looked up once and used in the speaking-state branch for the suicide and candidate
        // checks.
        CWereWolfPlayer myPlayer = pRefereeCtrler.getWerewolfPlayerByUserId(Global.GetMyUserId());

        // The sheriff result view stays up only in its two result states, and the sunrise view
        // only before sunrise and in the post-sunrise shot state. Any other state hides them.
        if (Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK)
        {
            UIViewManager.HidView("PFBRunForSheriffResultView");
        }
        if (Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE && Id != JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHOT_AFTER_SUNRISE)
        {
            UIViewManager.HidView("PFBSunRiseView");
        }

        // The sheriff-order and begin-vote views receive every state change and decide their own
        // visibility.
        UISheriffMakeOrderView.OnStateChange(pRefereeCtrler, Id);
        UIBeginVoteView.OnStateChange(pRefereeCtrler, Id);

        // The move-sheriff view is visible only in its two states. OnNotifySheriffChange also
        // hides it as soon as the badge moves.
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING)
        {
            UIViewManager.ShowView("PFBMoveSheriffView", showSafeAreaBand: false);
        }
        else
        {
            UIViewManager.HidView("PFBMoveSheriffView");
        }

        // 设置进入竞选环节
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF)
        {
            // Entering the election plays the referee cue and the cockcrow. The two argue states
            // re-show the same view without sound.
            UIViewManager.ShowView("PFBRunForSheriffView", showSafeAreaBand: false);
            RefereeSound.GetInstance().RunForSheriff();

            EffectSound.GetInstance().Cockcrow();
        }
        else if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK)
        {
            UIViewManager.ShowView("PFBRunForSheriffView", showSafeAreaBand: false);
        }
        else
        {
            UIViewManager.HidView("PFBRunForSheriffView");
        }

        // 进入黑夜环节
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
        {
            // Channels are built only when the referee day is -1. Other nights skip this and only
            // re-run InitDeadChat; a reconnect builds the channels through OnRestored instead.
            if (pRefereeCtrler.getTime().Day == -1)
            {
                InitChatChanne();
            }
            InitDeadChat();
            m_ChatInputField.gameObject.SetActive(false);

            UIViewManager.HidView("PFBTagToolsView");
        }

        // 进入可显示得票数状态
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_PK
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE_FINAL
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD
            || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT)
        {
            // The ticket button needs a vote index of at least 1, so index 0 keeps it disabled and
            // index 1 enables it.
            m_btnShowTickets.interactable = pRefereeCtrler.getVoteIndex() >= 1;

            // Suicide is offered only to a living werewolf, and never during last words, day or
            // night.
            if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT)
            {
                m_btnSuicide.gameObject.SetActive(false);
            }
            else
            {
                bool IsSuicideActive = !myPlayer.isDead() && myPlayer.getProfession() == EProfession.pfWereWolf;
                m_btnSuicide.gameObject.SetActive(IsSuicideActive);
            }

            if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK)
            {
                // In the sheriff argue states a candidate loses the role view and a non-candidate
                // keeps it.
                m_RootView.gameObject.SetActive(!myPlayer.getRunForSheriff());
            }
            else
            {
                m_RootView.gameObject.SetActive(true);
            }

            // The day argue state re-runs the ghost switch, so a local player marked dead since
            // the last night gets ghost chat for the day's talk.
            if(Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_ARGUE)
            {
                InitDeadChat();
            }
        }
        else
        {
            // Any state where nobody speaks clears every speaking control and closes the tips
            // view. OnBeginSpeak turns them on again for the next speaker.
            m_btnShowTickets.interactable = false;
            m_RootView.gameObject.SetActive(false);
            m_btnStopSpeak.gameObject.SetActive(false);
            m_btnShowYips.gameObject.SetActive(false);
            UIViewManager.HidView("PFBPlayerInfoTipsView");
            m_IsEnableChat = false;
            m_btnSuicide.gameObject.SetActive(false);
            m_btnEgg.interactable = false;
            m_btnFlower.interactable = false;
			m_btnAddSpeakTime.interactable = false;
        }

        // 设置进入竞选环节
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE)
        {
            // 添加消息
            string Text = Core.getLanguageText("RunForSheriff") + ":";
            // Builds the candidate list. The first match is added without a separator and later
            // ones follow " , ". With candidates at positions 0 and 3, the line ends ":[1] , [4]"
            // with the numbers coloured yellow.
            bool IsExist = false;
            for (int i = 0; i < pRefereeCtrler.getWerewolfPlayerCount(); i++)
            {
                CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByIndex(i);
                if (player.getRunForSheriff())
                {
                    if (!IsExist)
                    {
                        Text += string.Format("[{0}]", StringUtils.GetColorString((player.getPos() + 1).ToString(), Color.yellow));
                        IsExist = true;
                    }
                    else
                    {
                        Text += string.Format(" , [{0}]", StringUtils.GetColorString((player.getPos() + 1).ToString(), Color.yellow));
                    }
                }
            }

            AddSystemMsg(Text);
        }
        // 设置进入竞选环节
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF)
        {
            AddSystemMsg(Core.getLanguageText("RunForSheriffHandUp"));
        }
        // 添加移交权杖消息
        if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE || Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING)
        {
            AddSystemMsg(Core.getLanguageText("MoveSheriff"));
        }
    }

    /// <summary>
    /// 送鸡蛋
    /// </summary>
    public void OnClickEgg()
    {
        // Both gifts go to the current speaker. OnBeginSpeak disables these buttons for the
        // speaker, so a player cannot gift themselves through them.
        CharmingCtrler.GetInstance().Present(RefereeCtrler.GetInstance().GetCurSpeakUserId(), CharmGiftType.cgtEgg);
    }

    /// <summary>
    /// 送鲜花
    /// </summary>
    public void OnClickFlower()
    {
        CharmingCtrler.GetInstance().Present(RefereeCtrler.GetInstance().GetCurSpeakUserId(), CharmGiftType.cgtFlower);
    }

    /// <summary>
    /// 打开设置弹窗
    /// </summary>
    public void OnClickSetting()
    {
        UIViewManager.ShowView("PFBSetting");
    }

    /// <summary>
    /// 自杀
    /// </summary>
    public void OnClickSuicide()
    {
        // The referee is told only when the dialog returns true; cancel does nothing.
        DialogUtility.Show(Core.getLanguageText("WolfSuicide"), Core.getLanguageText("WolfSuicideConfirm"),
            new DialogUtility.DialogAction<bool>((bool ok) =>
            {
                if (ok)
                {
                    RefereeCtrler.GetInstance().Suicide();
                }
            }), Core.getLanguageText("Confirm"), Core.getLanguageText("Cancel"));
    }

	/// <summary>
    /// 点击加秒按钮时
    /// </summary>
    public void OnClickAddTime()
    {
        // The counter is raised before the check. With m_MaxAddTimeCount at 5, clicks one to four
        // request Prop1 and the fifth and later clicks show the hint. OnBeginSpeak resets the
        // count for each speaker.
        m_AddTimeCount++;
        if (m_AddTimeCount < m_MaxAddTimeCount)
        {
			JalvoLiaCore.getCore().getPropManager().use("Prop1");
        }
        else
        {
			HintUtility.ShowHintAtLanguage("CantAddTime");
        }
    }

   // 点击查看得票时
    public void OnClickShowTickets()
    {
        // 请求使用道具
        JalvoLiaCore.getCore().getPropManager().use("Prop2");
    }

    /// <summary>
    /// 点击停止按钮
    /// </summary>
    public void OnClickStopSpeak()
    {
        RefereeCtrler.GetInstance().GetCtrlerReferee().stopSpeak();
    }

    /// <summary>
    /// 时间变化时调用此方法
    /// </summary>
    /// <param name="Day"></param>
    /// <param name="RoundTheClock"></param>
    public void OnTimeChange(int Day, ERoundTheClock RoundTheClock)
    {
        // Any value other than rtcDay counts as night. Day stops the music instead of playing a
        // day track.
        if (RoundTheClock == ERoundTheClock.rtcDay)
        {
            m_BG.sprite = m_DayBG;
            WerewolfMusic.GetInstance().Stop();
        }
        else
        {
            m_BG.sprite = m_NightBG;
            WerewolfMusic.GetInstance().PlayNightBGM();
        }
        // 切换昼夜
        if (TooggleUIs != null)
        {
            // The same actions run on both transitions, and no day or night flag is passed to
            // them.
            for (int i = 0; i < TooggleUIs.Length; i++)
            {
                TooggleUIs[i].Execute();
            }
        }
    }

    /// <summary>
    /// A reconnect rebuilds all three channels from the referee's current player list.
    /// </summary>
    private void OnRestored(CCtrlerReferee pRefereeCtrler)
    {
        InitChatChanne();
    }

    /// <summary>
    /// 裁判准备就绪
    /// </summary>
    private void OnRefereeReady()
    {
        // An unknown profession keeps the waiting view up. A known profession swaps that view for
        // the profession notice.
        CWereWolfPlayer player = RefereeCtrler.GetInstance().GetPlayer(Global.MyUserId);

        if (!player.IsNull)
        {
            // 在中立且已经有裁判了时，打开等待开始界面
            if (player.getProfession() == EProfession.pfUnknow)
            {
                UIViewManager.ShowView("PFBWaitingReadyView");
            }
            else
            {
                UIViewManager.HidView("PFBWaitingReadyView");
                UIViewManager.ShowView("PFBNotifyProfession");
            }
        }
    }

    /// <summary>
    /// 添加系统消息
    /// </summary>
    /// <param name="text"></param>
    private void AddSystemMsg(string text)
    {
        // 简单实现聊天消息的接收
        m_CommonalityChatPanel.Received(false, -1, string.Empty, text, string.Empty);
        // System lines use sender -1 and empty names. They go to the public and ghost panels,
        // never the wolf panel.
        m_DeadChatPanel.Received(false, -1, string.Empty, text, string.Empty);
    }

    /// <summary>
    /// 是否收到死信息
    /// </summary>
    private bool IsReceivedDeadMsg
    {
        get
        {
            return _isReceivedDeadMsg;
        }

        set
        {
            // Pushes to the panel only on change, like m_IsEnableChat. Both setters write the same
            // OR, so whichever flag changes last leaves the panel right.
            if (_isReceivedDeadMsg != value)
            {
                _isReceivedDeadMsg = value;
				m_CommonalityChatPanel.IsAllowedSendMsg = m_IsEnableChat || IsReceivedDeadMsg;
				m_CommonalityChatPanel.NotAllowHint = ChatHintStr;
            }
        }
    }

    /// <summary>
    /// 接收聊天信息
    /// </summary>
    private void OnReceivedMsg(int channeId, ChatChannelType type, ChatMsg msg)
    {
        // Routes by channel type. General1 is the wolf channel, General2 the public one and
        // General3 the ghost one, matching the ids taken in InitChatChanne, and other types are
        // dropped. Every panel is given the sender's seat, position + 1.
        if (type == ChatChannelType.cctGeneral1 || type == ChatChannelType.cctGeneral2 || type == ChatChannelType.cctGeneral3)
        {
            // 简单实现聊天消息的接收
            CWereWolfPlayer player = RefereeCtrler.GetInstance().GetPlayer(msg.getSenderUserId());
            if (!player.IsNull)
            {
                if (type == ChatChannelType.cctGeneral1)
                {
                    // Wolf talk goes to the wolf panel. For a werewolf it also goes to the ghost
                    // panel under the ghost id.
                    m_WereWolfChatPanel.OnReceived(channeId, msg, player.getPos() + 1, false);

                    // 我是狼人时，狼人频道消息同时显示在鬼魂面板
                    if(_myIsWereWolf)
                    {
                        m_DeadChatPanel.OnReceived(_deadChanneId, msg, player.getPos() + 1, false);
                    }
                }
                
                if (type == ChatChannelType.cctGeneral2)
                {
                    // Once the dead flag is set, public talk is shown under the ghost id, because
                    // InitDeadChat re-inited the public panel on that id. The ghost panel mirrors
                    // all public talk.
                    m_CommonalityChatPanel.OnReceived(IsReceivedDeadMsg ? _deadChanneId : channeId, msg, player.getPos() + 1, false);
                    m_DeadChatPanel.OnReceived(_deadChanneId, msg, player.getPos() + 1, false);
                }

                if (type == ChatChannelType.cctGeneral3)
                {
                    // Ghost talk always reaches the ghost panel, and reaches the public panel only
                    // when the local player is dead. The sender's dead state is passed as the last
                    // argument.
                    m_DeadChatPanel.OnReceived(channeId, msg, player.getPos() + 1, player.isDead());
					if(_isMyDead)
					{
                        m_CommonalityChatPanel.OnReceived(_deadChanneId, msg, player.getPos() + 1, player.isDead());
					}
                }

            }
            else
            {
                UnityEngine.Debug.LogError(string.Format("用户ID：{0}不存在!", msg.getSenderUserId()));
            }
        }
    }

    protected override void DoOpenStart()
    {
        //打开聊天界面
        UIEventSystem.OpenWorldChat(false);

        // The scene load and the ready report happen only when a SceneRoot instance exists.
        if (SceneRoot.Instance)
        {
            SceneRoot.Instance.LoadScene();
            JalvoLiaCore.getCore().getPlayerManager().reportSceneReady();
        }

        //打开头像列表界面
        UIBaseView icon2DView = UIViewManager.ShowView("PFBFightHeadIconView", showSafeAreaBand: false);
        // The head-icon and night views are shown and then closed at once. The night view is kept
        // so that its wolf and ghost chat panels can be taken below, and every later chat call
        // depends on them.
        icon2DView.Close();

        //打开夜晚界面
        UINightView nightView = UIViewManager.ShowView("PFBNightView", showSafeAreaBand: false) as UINightView;
        nightView.Close();

        //初始化聊天面板
        m_WereWolfChatPanel = nightView.m_WereWolfChatPanel;
        m_DeadChatPanel = nightView.m_DeadChatPanel;
        // The dead flags are reset before wiring, so a reopened view starts as a living player.
        IsReceivedDeadMsg = false;
        _isMyDead = false;

		// Detaching first means a second open leaves one subscription per event, not two; removing
		// a handler that is not attached has no effect.
		RemoveDelegate();
        AddDelegate();

        m_CommonalityChatPanel.Clean();

        base.DoOpenStart();

        // 界面打开时，自动打开等待界面
        UIViewManager.ShowView("PFBWaitingReadyView");

        // 更新显示道具价
        m_labFlowerPrice.text = CharmingCtrler.GetInstance().GetGiftPriceGold(CharmGiftType.cgtFlower).ToString();
        m_labEggPrice.text = CharmingCtrler.GetInstance().GetGiftPriceGold(CharmGiftType.cgtEgg).ToString();

        // Prices come from a nested config path ending in GoldPrice. A missing goods library or
        // goods entry leaves that label unchanged.
        IStrKeyValueContainer goods = JalvoLiaCore.getConfigDataManager().getConfigData("GoodsDefineLibrary.StrCfg");
        if (!goods.IsNull)
        {
            IStrKeyValueContainer addTime = goods.getStrContainer("Goods_Werewolf_AddSpeakTalkTime");
            if (!addTime.IsNull)
            {
                int goldPrice = addTime.getStrContainer("DefaultValue").getStrContainer("Goods")
                    .getInt("GoldPrice");
                m_labAddSpeakTimePrice.text = goldPrice.ToString();
            }

            IStrKeyValueContainer ShowTickets = goods.getStrContainer("Goods_Werewolf_ShowTickets");
            if (!ShowTickets.IsNull)
            {
                int goldPrice = ShowTickets.getStrContainer("DefaultValue").getStrContainer("Goods")
                    .getInt("GoldPrice");
                m_labShowTicketsPrice.text = goldPrice.ToString();
            }
        }
    }

    /// <summary>
    /// 初始化ChanneId
    /// </summary>
    private void InitChatChanne()
    {
        // Needs the local player. Without one nothing is set up, and the channel ids keep their
        // previous values.
        CWereWolfPlayer memberPlayer = RefereeCtrler.GetInstance().GetMyPlayer();

        if(memberPlayer.IsNull)
        {
            return;
        }

        //初始化公共频道数据
        _commonalityChanneId = ChatManager.GetChanneIdAtType(ChatChannelType.cctGeneral2);
        ChatManager.ChatChanneCtrler commChatChaeCtrler = ChatManager.GetChanneCtrler(_commonalityChanneId);
        // Each channel is set up the same way: its stored messages are dropped, its panel is bound
        // to the id, and its receiver list is emptied so the loop below can refill it from
        // scratch.
        List<ChatMsg> commChatMsgs = ChatManager.GetChatMsgs(_commonalityChanneId);
        if (commChatMsgs != null && commChatMsgs.Count > 0)
        {
            commChatMsgs.Clear();
        }
        m_CommonalityChatPanel.Init(_commonalityChanneId);
        commChatChaeCtrler.ClearReceivers();

        //初始化狼人频道数据
        _wereWolfChanneId = ChatManager.GetChanneIdAtType(ChatChannelType.cctGeneral1);
        ChatManager.ChatChanneCtrler wereChatChaeCtrler = ChatManager.GetChanneCtrler(_wereWolfChanneId);
        List<ChatMsg> wereChatMsgs = ChatManager.GetChatMsgs(_wereWolfChanneId);
        if (wereChatMsgs != null && wereChatMsgs.Count > 0)
        {
            wereChatMsgs.Clear();
        }
        m_WereWolfChatPanel.Init(_wereWolfChanneId);
        wereChatChaeCtrler.ClearReceivers();

        // 我是否为狼人
        _myIsWereWolf = memberPlayer.getProfession() == EProfession.pfWereWolf;
        // 默认隐藏狼人频道
        m_WereWolfChatPanel.SetActive(_myIsWereWolf);

        //初始化鬼魂频道数据
        _deadChanneId = ChatManager.GetChanneIdAtType(ChatChannelType.cctGeneral3);
        ChatManager.ChatChanneCtrler deadChatChaeCtrler = ChatManager.GetChanneCtrler(_deadChanneId);
        List<ChatMsg> deadChatMsgs = ChatManager.GetChatMsgs(_deadChanneId);
        if (deadChatMsgs != null && deadChatMsgs.Count > 0)
        {
            deadChatMsgs.Clear();
        }
        m_DeadChatPanel.Init(_deadChanneId);
        deadChatChaeCtrler.ClearReceivers();

        // The ghost panel starts hidden. InitDeadChat shows it again when the local player is
        // already dead, for example after a reconnect.
        m_DeadChatPanel.gameObject.SetActive(false);

		if(memberPlayer.isDead())
		{
			_isMyDead = true;
			InitDeadChat();
		}

        //初始化频道
        for (int i = 0; i < RefereeCtrler.GetInstance().GetPlayerCount(); i++)
        {
            // Every player is added to the public channel, werewolves also to the wolf channel,
            // and dead players also to the ghost channel. The local player is included like anyone
            // else.
            CWereWolfPlayer memberWolf = RefereeCtrler.GetInstance().GetPlayerByIndex(i);
            if (!memberWolf.IsNull)
            {
                UnityEngine.Debug.Log(memberWolf.getUserId());
                // 公共频道
                commChatChaeCtrler.AddReceiver(memberWolf.getUserId());
                if (memberWolf.getProfession() == EProfession.pfWereWolf)
                {
                    // 狼人频道
                    wereChatChaeCtrler.AddReceiver(memberWolf.getUserId());
                }
                // 鬼魂频道
                if (memberWolf.isDead())
                {
                    deadChatChaeCtrler.AddReceiver(memberWolf.getUserId());
                }
            }
        }

        // The wolf and ghost panels may always send; only the public panel is gated by the two
        // flags.
        m_CommonalityChatPanel.IsAllowedSendMsg = m_IsEnableChat || IsReceivedDeadMsg;
        m_CommonalityChatPanel.NotAllowHint = ChatHintStr;
        m_WereWolfChatPanel.IsAllowedSendMsg = true;
        m_DeadChatPanel.IsAllowedSendMsg = true;
    }

    /// <summary>
    /// 添加事件处理
    /// </summary>
    private void AddDelegate()
    {
        // 接收道具的使用结果
        PropCtrler.GetInstance().m_OnUse += OnUseProp;

        // 时间改变监听
        RefereeCtrler.GetInstance().m_OnTimeChange += OnTimeChange;

        // 状态变换监听
        RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;

        //用户开始发言
        RefereeCtrler.GetInstance().m_OnBeginSpeak += OnBeginSpeak;

        // 添加竞选结果监听
        RefereeCtrler.GetInstance().m_OnSherifResult += OnSherifResult;

        // 添加开枪结果监听
        RefereeCtrler.GetInstance().m_OnShotResult += OnShotResult;

        // 添加天亮结果监听
        RefereeCtrler.GetInstance().m_OnSunrise += OnSunrise;

        // 添加投票结果监听
        RefereeCtrler.GetInstance().m_OnVoteResult += OnVoteResult;

        // 添加移交警徽结果监听
        RefereeCtrler.GetInstance().m_OnNotifySheriffChange += OnNotifySheriffChange;

        // 添加自杀结果监听
        RefereeCtrler.GetInstance().m_OnSuicide += OnSuicide;

        // 添加裁判准备就绪广播监听
        RefereeCtrler.GetInstance().m_OnRefereeReady += OnRefereeReady;

        // 添加职业通知监听
        RefereeCtrler.GetInstance().m_OnNotifyProfession += OnNotifyProfession;

        // 添加玩家状态通知
        RefereeCtrler.GetInstance().m_OnPlayerStateChange += OnPlayerStateChange;

        // 聊天接收消息事件
        ChatManager.OnReceivedMsg += OnReceivedMsg;

        // 断线重连
        RefereeCtrler.GetInstance().m_OnRestored += OnRestored;
    }

    /// <summary>
    /// 移除事件处理
    /// </summary>
    private void RemoveDelegate()
    {
        // Must list the same events as AddDelegate. Any handler left out here stays attached to
        // the singletons after the view closes.
        PropCtrler.GetInstance().m_OnUse -= OnUseProp;

        RefereeCtrler.GetInstance().m_OnTimeChange -= OnTimeChange;
        RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
        RefereeCtrler.GetInstance().m_OnBeginSpeak -= OnBeginSpeak;

        RefereeCtrler.GetInstance().m_OnSherifResult -= OnSherifResult;
        RefereeCtrler.GetInstance().m_OnShotResult -= OnShotResult;
        RefereeCtrler.GetInstance().m_OnSunrise -= OnSunrise;
        RefereeCtrler.GetInstance().m_OnVoteResult -= OnVoteResult;

        RefereeCtrler.GetInstance().m_OnNotifySheriffChange -= OnNotifySheriffChange;
        RefereeCtrler.GetInstance().m_OnSuicide -= OnSuicide;

        RefereeCtrler.GetInstance().m_OnRefereeReady -= OnRefereeReady;

        RefereeCtrler.GetInstance().m_OnNotifyProfession -= OnNotifyProfession;
        RefereeCtrler.GetInstance().m_OnPlayerStateChange -= OnPlayerStateChange;
        RefereeCtrler.GetInstance().m_OnRestored -= OnRestored;

        ChatManager.OnReceivedMsg -= OnReceivedMsg;
    }

    /// <summary>
    /// 玩家状态变化事件处理
    /// </summary>
    private void OnPlayerStateChange(CWereWolfPlayer pPlayer, bool bDead)
    {
        // A player who left is removed from all three channels. The ghost id is read again from
        // ChatManager instead of taken from the field.
        if (pPlayer.isLeft())
        {
            // 狼人频道
            ChatManager.ChatChanneCtrler wereChatChaeCtrler = ChatManager.GetChanneCtrler(_wereWolfChanneId);
            if (wereChatChaeCtrler != null)
            {
                wereChatChaeCtrler.RemoveReceiver(pPlayer.getUserId());
            }

            // 公共频道
            ChatManager.ChatChanneCtrler commChatChaeCtrler = ChatManager.GetChanneCtrler(_commonalityChanneId);
            if (commChatChaeCtrler != null)
            {
                commChatChaeCtrler.RemoveReceiver(pPlayer.getUserId());
            }

            // 鬼魂频道
            _deadChanneId = ChatManager.GetChanneIdAtType(ChatChannelType.cctGeneral3);
            ChatManager.ChatChanneCtrler deadChatChaeCtrler = ChatManager.GetChanneCtrler(_deadChanneId);
            if (deadChatChaeCtrler != null)
            {
                deadChatChaeCtrler.RemoveReceiver(pPlayer.getUserId());
            }
        }
        else
        {
            // 狼人频道
            if (pPlayer.getProfession() == EProfession.pfWereWolf)
            {
                // Otherwise the player is added: to the wolf channel by profession, to the public
                // channel always, and to the ghost channel only when bDead. A death of the local
                // player also sets _isMyDead, which InitDeadChat acts on at the next night or day
                // argue state.
                ChatManager.ChatChanneCtrler wereChatChaeCtrler = ChatManager.GetChanneCtrler(_wereWolfChanneId);

                if (wereChatChaeCtrler != null)
                {
                    wereChatChaeCtrler.AddReceiver(pPlayer.getUserId());
                }
            }

            // 公共频道
            ChatManager.ChatChanneCtrler commChatChaeCtrler = ChatManager.GetChanneCtrler(_commonalityChanneId);
            if (commChatChaeCtrler != null)
            {
                commChatChaeCtrler.AddReceiver(pPlayer.getUserId());
            }

            // 鬼魂频道
            if (bDead)
            {
                _deadChanneId = ChatManager.GetChanneIdAtType(ChatChannelType.cctGeneral3);

                if(pPlayer.getUserId() == Global.MyUserId)
                {
                    _isMyDead = true;
                }

                ChatManager.ChatChanneCtrler deadChatChaeCtrler = ChatManager.GetChanneCtrler(_deadChanneId);

                if (deadChatChaeCtrler != null)
                {
                    deadChatChaeCtrler.AddReceiver(pPlayer.getUserId());
                }
            }
        }
    }

    /// <summary>
    /// 收到职业通知时调用此方法
    /// </summary>
    private void OnNotifyProfession(int userId, EProfession profession)
    {
        // The notice view handles every user's notice. For the local user, the wolf panel is shown
        // only when the new profession is werewolf.
        UIProfessionView view = UIViewManager.ShowView("PFBNotifyProfession") as UIProfessionView;
        view.OnNotifyProfession(userId, profession);

        if (userId == Global.MyUserId)
        {
            m_WereWolfChatPanel.SetActive(profession == EProfession.pfWereWolf);
        }
    }

    public void SendChatMsg()
    {
        // Uses the same OR as the panel permission. A refused send shows the hint and keeps the
        // input focused.
        if (m_IsEnableChat || IsReceivedDeadMsg)
        {
            m_CommonalityChatPanel.SendChatText();
        }
        else
        {
            HintUtility.ShowHint(ChatHintStr);

            // 保持聊天输入焦点
            m_CommonalityChatPanel.IsFocused = true;
        }
    }

    /// <summary>
    /// 狼人自杀
    /// </summary>
    /// <param name="pRefereeCtrler"></param>
    /// <param name="UserId"></param>
    private void OnSuicide(CCtrlerReferee pRefereeCtrler, int UserId)
    {
        // The suicide line names the player's seat, position + 1.
        int index = pRefereeCtrler.getWerewolfPlayerByUserId(UserId).getPos() + 1;
        AddSystemMsg(string.Format(Core.getLanguageText("TextSuicide"), index));

        // 自杀特效
        GameObject result = GameObjectPool.Allocate(SuicideEffectPath, false);
        if (result != null)
        {
            result.transform.position = gameObject.transform.position;

            result.name = SuicideEffectPath;

            // 自动释放节点
            AutoFreeResouce auto = result.GetComponent<AutoFreeResouce>();
            if (auto == null)
            {
                auto = result.AddComponent<AutoFreeResouce>();

                Global.GlobalDebug("Mis AutoFreeResouce script: " + SuicideEffectPath);
            }
            auto.ResName = SuicideEffectPath;

            if (auto.WaitSeconds < 0.1)
            {
                auto.WaitSeconds = 3;
            }

            // 自动释放
            auto.EnableAutoFree = true;

            Global.SetActive(result, true);
        }
    }

    // 点击退出
    public void OnClickQuit()
    {
        // Only a dead player who is not a suicided werewolf leaves at once; a suicided werewolf
        // and any living player must confirm first. Every path shows the waiting mask, quits the
        // fight and then leaves the room, in that order.
        CWereWolfPlayer memberPlayer = RefereeCtrler.GetInstance().GetMyPlayer();

        // 如果我已经死亡直接退出
        if (memberPlayer.isDead())
        {
            // 判断我是不是狼人，且已经自杀
            if (memberPlayer.getProfession() == EProfession.pfWereWolf && RefereeCtrler.GetInstance().IsSuicide(memberPlayer.getUserId()))
            {
                // 自杀后退出需确认
                DialogUtility.Show(QuitHintTitleStr, QuitHintStrSuicide, new DialogUtility.DialogAction<bool>((bool ok) =>
                {
                    if (ok)
                    {
                        Waiting.Show();
                        // 退出裁判
                        FightCtrler.GetInstance().Quit();

                        // 退出游戏面板
                        RoomCtrler.GetInstance().LeaveRoom();
                    }
                }), "确定", "取消");
            }
            else
            {
                Waiting.Show();
                // 退出裁判
                FightCtrler.GetInstance().Quit();
                // 发送退出房间
                RoomCtrler.GetInstance().LeaveRoom();
            }
        }
        // 没有死亡
        else
        {
            // 如果没有死亡
            DialogUtility.Show(QuitHintTitleStr, QuitHintStrNotDead, new DialogUtility.DialogAction<bool>((bool ok) =>
            {
                if (ok)
                {
                    Waiting.Show();
                    // 退出裁判
                    FightCtrler.GetInstance().Quit();

                    // 退出游戏面板
                    RoomCtrler.GetInstance().LeaveRoom();
                }
            }), "确定", "取消");
        }
    }
  
    /// <summary>
    /// Unsubscribing again after DoCloseComplete is harmless, so both paths can call
    /// RemoveDelegate.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();

        RemoveDelegate();
    }

    /// <summary>
    /// Undoes DoOpenStart. It detaches the handlers, empties and closes the three chat panels,
    /// resets the dead flags, clears each channel's receivers and hides every sub-view this screen
    /// may have opened.
    /// </summary>
    protected override void DoCloseComplete()
    {
        base.DoCloseComplete();

        RemoveDelegate();

        // 清理聊天面板
        m_CommonalityChatPanel.CleanPool();
        m_CommonalityChatPanel.Close();
        m_WereWolfChatPanel.CleanPool();
        m_WereWolfChatPanel.Close();

        m_DeadChatPanel.CleanPool();
        m_DeadChatPanel.Close();
        m_DeadChatPanel.gameObject.SetActive(false);
		
        _isMyDead = false;
        IsReceivedDeadMsg = false;

        // 清空各频道的接收者
        ChatManager.ChatChanneCtrler commChatChaeCtrler = ChatManager.GetChanneCtrler(_commonalityChanneId);
        if (commChatChaeCtrler != null)
        {
            commChatChaeCtrler.ClearReceivers();
        }

        ChatManager.ChatChanneCtrler wereChatChaeCtrler = ChatManager.GetChanneCtrler(_wereWolfChanneId);
        if (wereChatChaeCtrler != null)
        {
            wereChatChaeCtrler.ClearReceivers();
        }

        ChatManager.ChatChanneCtrler deadChatChaeCtrler = ChatManager.GetChanneCtrler(_deadChanneId);
        if (deadChatChaeCtrler != null)
        {
            deadChatChaeCtrler.ClearReceivers();
        }

        UIViewManager.HidView("PFBRunForSheriffView");
        UIViewManager.HidView("PFBWaitingReadyView");
        UIViewManager.HidView("PFBNotifyProfession");
        UIViewManager.HidView("PFBSheriffMakeOrderView");
        UIViewManager.HidView("PFBBeginVoteView");
        UIViewManager.HidView("PFBSheriffChangeView");
        UIViewManager.HidView("PFBMoveSheriffView");

        UIViewManager.HidView("PFBSunRiseView");
        UIViewManager.HidView("PFBRunForSheriffResultView");
        UIViewManager.HidView("PFBVoteTicketsView");
        UIViewManager.HidView("PFBVoteResultView");
    }

    /// <summary>
    /// 收到警徽移交通知
    /// </summary>
    /// <param name="UserId"></param>
    public void OnNotifySheriffChange(int UserId)
    {
        // A user id of -1 takes the torn-badge message. Any other id names the new sheriff's seat,
        // and an id with no player adds no message.
        UISheriffChangeView view = UIViewManager.ShowView("PFBSheriffChangeView") as UISheriffChangeView;
        view.OnNotifySheriffChange(UserId);

        // 关闭移交警徽界面
        UIViewManager.HidView("PFBMoveSheriffView");

        // 添加消息
        if (UserId == -1)
        {
            AddSystemMsg(Core.getLanguageText("TextTearUpTheBadge"));
        }
        else
        {
            CWereWolfPlayer memberPlayer = RefereeCtrler.GetInstance().GetPlayer(UserId);
            if (!memberPlayer.IsNull)
            {
                AddSystemMsg(string.Format(Core.getLanguageText("BeSheriff"), (memberPlayer.getPos() + 1)));
            }
        }
    }

    /// <summary>
    /// Called by name through Invoke after m_VoteResultShowTime seconds. It reopens the result view
    /// only while this screen is shown, and plays the last-word cue when the voted-out position is
    /// above -1.
    /// </summary>
    private void OpenVoteResultView()
    {
        if (_showState == ShowState.Show)
        {
            UIVoteResultView view1 = UIViewManager.ShowView("PFBVoteResultView") as UIVoteResultView;
            if (view1.m_VoteOutPos > -1)
            {
                RefereeSound.GetInstance().LastWord(view1.m_VoteOutPos);
            }
        }
    }

    public void OnVoteResult(CCtrlerReferee pRefereeCtrler, EVoteResult Result, ArrayList TopTicketCountPos, bool bCanShot)
    {
        // The result view is filled and closed at once while the tickets view shows the result;
        // after the delay OpenVoteResultView brings the result view back. Invoke takes the method
        // name as a string, so renaming OpenVoteResultView stops that call from reaching it.
        UIVoteResultView view1 = UIViewManager.ShowView("PFBVoteResultView") as UIVoteResultView;
        view1.OnVoteResult(pRefereeCtrler, Result, TopTicketCountPos, bCanShot);
        view1.Close();

        UIVoteTicketsView view2 = UIViewManager.ShowView("PFBVoteTicketsView") as UIVoteTicketsView;
        view2.OpenVoteResult();

        Invoke("OpenVoteResultView", m_VoteResultShowTime);

        switch (Result)
        {
            case EVoteResult.vrGiveup:
                AddSystemMsg(Core.getLanguageText("NobodyOut"));
                break;
            case EVoteResult.vrResult:
                // A clear result names the top-ticket player of the current vote index.
                CWereWolfPlayer p1 = pRefereeCtrler.getTopTicketPlayer(pRefereeCtrler.getVoteIndex());
                AddSystemMsg(string.Format(Core.getLanguageText("VoteOut"), p1.getPos() + 1));
                break;
            case EVoteResult.vrEqual:
                // Seats are prepended, so the list comes out reversed: tied positions 1 and 4 give
                // "[5] [2] " before the tie text.
                string index = string.Empty;
                for (int i = 0; i < TopTicketCountPos.Count; i++)
                {
                    index = "[" + ((int)TopTicketCountPos[i] + 1) + "] " + index;
                }

                string str = Core.getLanguageText("SameTicketCount");

                AddSystemMsg(index + str);
                break;
        }
    }

    /// <summary>
    /// Same delayed pattern as OpenVoteResultView. It runs only while the screen is shown, and the
    /// sheriff cue plays for a position above -1.
    /// </summary>
    private void OpenRunForSherifResultView()
    {
        if (_showState == ShowState.Show)
        {
            UIRunForSheriffResultView view = UIViewManager.ShowView("PFBRunForSheriffResultView") as UIRunForSheriffResultView;
            if (view.m_SheriffPos > -1)
            {
                RefereeSound.GetInstance().BeSheriff(view.m_SheriffPos);
            }
        }
    }

    public void OnSherifResult(CCtrlerReferee pRefereeCtrler, ERunForSheriffResult Result, int SheriffUserId, ArrayList PkUserIds)
    {
        UIRunForSheriffResultView view = UIViewManager.ShowView("PFBRunForSheriffResultView") as UIRunForSheriffResultView;

        // The view reports whether to delay. If it does, the view is closed now and reopened by
        // name after m_VoteResultShowTime. Only the nobody and only-one results add a system line
        // here.
        bool IsDelay = view.OnSherifResult(pRefereeCtrler, Result, SheriffUserId, PkUserIds);

        if (IsDelay)
        {
            view.Close();
            Invoke("OpenRunForSherifResultView", m_VoteResultShowTime);
        }

        switch (Result)
        {
            case ERunForSheriffResult.rfsrNobody:
                AddSystemMsg(Core.getLanguageText("NoSheriff"));
                break;
            case ERunForSheriffResult.rfsrOnlyOne:
                string text = Core.getLanguageText("BeSheriff");
                CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByUserId(SheriffUserId);
                AddSystemMsg(string.Format(text, player.getPos() + 1));
                break;
        }
    }

    //天亮结果
    public void OnSunrise(CCtrlerReferee pRefereeCtrler, ArrayList DeadUserIds, bool bCanShot)
    {
        UISunRiseView view1 = UIViewManager.ShowView("PFBSunRiseView") as UISunRiseView;
        view1.OnSunrise(pRefereeCtrler, DeadUserIds, bCanShot);

        // With no deaths, the line is the dawn text followed by the nobody-died text.
        if (DeadUserIds.Count == 0)
        {
            AddSystemMsg(Core.getLanguageText("TextDayBreaks") + Core.getLanguageText("NobodyDie"));
        }
        else
        {
            string text = Core.getLanguageText("DieInNight");
            // Each dead seat is prepended, with a trailing space on all but the last. Deaths at
            // positions 2 and then 5 give "[6][3] " followed by the died-in-night text.
            for (int i = 0; i < DeadUserIds.Count; i++)
            {
                CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByUserId((int)DeadUserIds[i]);
                if (i < DeadUserIds.Count - 1)
                {
                    text = "[" + (player.getPos() + 1) + "] " + text;
                }
                else
                {
                    text = "[" + (player.getPos() + 1) + "]" + text;
                }
            }

            AddSystemMsg(Core.getLanguageText("TextDayBreaks") + text);
        }
    }

    //射击结果
    public void OnShotResult(CCtrlerReferee pRefereeCtrler, int UserId)
    {
        UISunRiseView view1 = UIViewManager.ShowView("PFBSunRiseView") as UISunRiseView;
        view1.OnShotResult(pRefereeCtrler, UserId);
        // Before sunrise only the sunrise view shows the shot; in any other state the vote result
        // view is told as well.
        if (pRefereeCtrler.getState() != JalvoLiaCore.WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE)
        {
            UIVoteResultView view2 = UIViewManager.ShowView("PFBVoteResultView") as UIVoteResultView;
            view2.OnShotResult(pRefereeCtrler, UserId);
        }

        string text = Core.getLanguageText("TextTheHunterShot");
        CWereWolfPlayer target = pRefereeCtrler.getWerewolfPlayerByUserId(UserId);
        // The first hunter found prefixes its seat and the number text. The target's seat is then
        // formatted into the text, and without a hunter only the target's seat is added.
        for (int i = 0; i < pRefereeCtrler.getWerewolfPlayerCount(); i++)
        {
            CWereWolfPlayer player = pRefereeCtrler.getWerewolfPlayerByIndex(i);
            if (player.getProfession() == EProfession.pfHunter)
            {
                text = (player.getPos() + 1) + Core.getLanguageText("TextNumber") + text;
                break;
            }
        }

        AddSystemMsg(string.Format(text, target.getPos() + 1));
    }
}
