/*
 * Gathers the game's fixed strings in one static holder. These include keys for settings, text
 * resources, missions and score-rank fields, config and resource file names, art and prefab paths,
 * match type names and UI view prefab names. Nearly all members are const strings, so at run time
 * only the string value matters and the constant's name never shows up. Four readonly arrays give
 * per-profession text keys that line up by position. GetCustomHeadIconPath is the one method, and
 * it builds a file path under Unity's persistent data folder.
 */
using UnityEngine;
using System;

	/// <summary>
	/// Holds only static and const members. A const value is copied into calling code when that
	/// code is compiled, so code built in another assembly keeps the string it was built with until
	/// it is recompiled.
	/// </summary>
	public class Const
    {

		////应用ＩＤ
		public const string APPID 					     = "YOUR_APP_ID";                 ////应用ＩＤ

        /// <summary>
        /// Setting names. Code reading a setting sees only the string, so changing a value here
        /// changes which entry is read, while renaming the constant changes nothing at run time.
        /// </summary>
        public const string SETTING_SKILL_DISPLAY_RANGED_HINT   = "DisplaySkillRangedHint"; 
        /// <summary>
        /// The value reads EnableLocateSkillDirectlyFire, which differs from the constant's name,
        /// so search by value when tracing where it is used.
        /// </summary>
        public const string SETTING_SKILL_LOCATE_DIRECTLY_FIRE = "EnableLocateSkillDirectlyFire";
        public const string SETTING_STR_IS_VERTICAL_SCREEN      = "IsVerticalScreen";
        public const string SETTING_STR_MIC                     = "Mic";

        /// <summary>
        /// The value is the constant's own name written in upper case, unlike the mixed-case keys
        /// elsewhere in the file.
        /// </summary>
        public const string HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR = "HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR";

        // retry hint string to download
        public const string HINT_TEXT_DOWNLOADERROR                     = "下载{0}资源出错，正在尝试重新下载";
        
        /// <summary>
        /// Four skill-name keys with the suffix 0 to 3 built into the string, so the key for skill
        /// 2 is SkillName2; there is no key here for a fifth skill.
        /// </summary>
        public const string SKILL_HERO_SKILL_NAME_0 = "SkillName0";
        public const string SKILL_HERO_SKILL_NAME_1 = "SkillName1";
        public const string SKILL_HERO_SKILL_NAME_2 = "SkillName2";
        public const string SKILL_HERO_SKILL_NAME_3 = "SkillName3";
        //////配置文件的文件名
        public const string CFG_MISC_CONFIG_FILE                = "Misc.StrCfg";
        /// <summary>
        /// Like CFG_MISC_CONFIG_FILE, these names carry the .StrCfg extension as part of the
        /// string.
        /// </summary>
        public const string CFG_TD5V5_MAP_LIST_FILE             = "TD5V5MapList.StrCfg";
        public const string CFG_BUNDLE_CONFIG_FILE              = "BundleConfig.StrCfg";

        ////资源文件的文件名
        public const string RES_COARSE_SKIN_FILE                = "CoarseSkins.Res";
        /// <summary>
        /// Unlike the other resource names in this group, this value has no extension.
        /// </summary>
        public const string RES_TD5V5_MAP_RES_FILE              = "TD5V5MapRes";
        /// <summary>
        /// Fight, guide, base, dynamic-asset and config resources all use the .Res extension inside
        /// the value.
        /// </summary>
        public const string RES_FIGHT_FILE                      = "Fight.Res";
        public const string RES_GUIDE_FILE                      = "Guide.Res";
        public const string RES_BASE_FILE                      = "Base.Res";
        public const string RES_DYNAMIC_ASSETS_FILE             = "DynamicAssets.Res";
        public const string RES_CONFIG_FILE                      = "Config.Res";
        /// <summary>
        /// The two map files use the .map extension rather than .Res.
        /// </summary>
        public const string RES_GUIDEMAP_FILE = "GuideTD5V5.map";
        public const string RES_TD5V5MAP_FILE = "TD5V5_new.map";
        /// <summary>
        /// Holds the same string as RES_COARSE_SKIN_FILE, so both constants name one file as long
        /// as their values stay equal.
        /// </summary>
        public const string RES_COARSE_SKINS_FILE = "CoarseSkins.Res";
		
		//////服饰相对地址
        public const string TEXTURE_SKIN_DIRECTYRY 			= "Art/Skins/";         ////（相对地址）
        /// <summary>
        /// This directory has no trailing slash, while TEXTURE_SKIN_DIRECTYRY has one, so appending
        /// a file name needs a separator here but not there.
        /// </summary>
        public const string TEXTURE_COARSE_SKIN_DIRECTYRY   = "Art/Skins/CoarseSkins";         ////（相对地址）
        /// <summary>
        /// Both placeholders are {0}, so String.Format with one argument fills both: skin 12 gives
        /// Art/Skins/Skin_12/Skin_12, a file named after its own folder.
        /// </summary>
        public const string TEXTURE_SKIN_PATH 				= "Art/Skins/Skin_{0}/Skin_{0}";         ////（相对地址）
        /// <summary>
        /// A single placeholder: skin 12 gives Art/Skins/CoarseSkins/Skin_12, a file placed
        /// straight in the coarse-skin directory rather than in a per-skin folder.
        /// </summary>
        public const string TEXTURE_COARSE_SKIN_PATH        = "Art/Skins/CoarseSkins/Skin_{0}";        ////（相对地址）

        ////配置文件的键值
        public const string CONFIG_KEY_BASE_FILE            = "MicroConfig/BaseRes";

        ////配置文件名
        public const string CONFIG_FILENAME                 = "Bundles";

        /// <summary>
        /// Match type names. The value keeps the spelling OnSigleMatch, so any string compared with
        /// it must use that exact spelling.
        /// </summary>
        public const string MATCH_TYPE_ON_SIGLE_MATCH       = "OnSigleMatch";
        public const string MATCH_TYPE_ON_GROUP_MATCH       = "OnGroupMatch";
        public const string MATCH_TYPE_ON_USER_DEFINED_MATCH= "OnUserDefinedMatch";       ////自定义时是这个
        /// <summary>
        /// OnRPG and OnNpcMatch follow the same On-prefix pattern as the three match types above.
        /// </summary>
        public const string MATCH_TYPE_ON_RPG               = "OnRPG";
        public const string MATCH_TYPE_ON_NPC_MATCH         = "OnNpcMatch";

        ////预制体地址
        //////相机预制体
        public const string PFB_RES_CAM                     = "Art/Guide/Prefabs/PFBCamera";
        /// <summary>
        /// These prefab paths, together with PFB_RES_CAM, all sit under Art/Guide/Prefabs and carry
        /// no file extension.
        /// </summary>
        public const string PFB_RES_MONSTER_POINT           = "Art/Guide/Prefabs/PFBMonsterPoint0";
        public const string PFB_RES_EFFECTOBJECT            = "Art/Guide/Prefabs/PFBEffectCenter";
        public const string PFB_RES_WHITE_BODY_RES          = "Art/Guide/Prefabs/WhiteBody";
        public const string PFB_RES_SELECTED_HERORING_RES    = "Art/Guide/Prefabs/effect_role_Hero_Ring";

		////匹配
        //// key
        public const string MATCH_MATCHING_ERROR_HINT       = "MatchingErrorHint";

		////地图
        //// key
        public const string MAP_TD5V5_MAP_NPC_NORMAL        = "TD5V5Map1_NPCNormal";
        /// <summary>
        /// The NPC map keys share the TD5V5Map1_NPC prefix and differ only in the suffix: Normal,
        /// Guide or Middle.
        /// </summary>
        public const string MAP_TD5V5_MAP_NPC_GUIDE         = "TD5V5Map1_NPCGuide";
        public const string MAP_TD5V5_MAP_NPC_MIDDLE        = "TD5V5Map1_NPCMiddle";

        ////文本资源
        //// key
        public const string TEXT_KEY_RUN_FOR_SHERIFF        = "RunForSheriff";
        /// <summary>
        /// Sheriff-related text keys; the not-running variant puts Not at the start of the value,
        /// giving NotRunForSheriffText.
        /// </summary>
        public const string TEXT_KEY_RUN_FOR_SHERIFF_HAND_UP = "RunForSheriffHandUp";
        public const string TEXT_KEY_RUN_FOR_SHERIFF_TEXT   = "RunForSheriffText";
        public const string TEXT_KEY_RUN_NOT_FOR_SHERIFF_TEXT= "NotRunForSheriffText";
        public const string TEXT_KEY_NO_SHERIFF             = "NoSheriff";
        public const string TEXT_KEY_BE_SHERIFF             = "BeSheriff";
        public const string TEXT_KEY_SHERIFF_MOVE_TO_USER   = "MoveSheriffToUser";
        public const string TEXT_KEY_SHERIFF_NOT_MOVE       = "SheriffNotMove";
        public const string TEXT_KEY_SHERIFF_DESTROY        = "DestroySheriff";
        /// <summary>
        /// SameTicketCount is also the value of TEXT_KEY_VOTE_PK, so both constants fetch the same
        /// text.
        /// </summary>
        public const string TEXT_KEY_SAME_TICKET_COUNT      = "SameTicketCount";
        public const string TEXT_KEY_NOBODY_DIE             = "NobodyDie";
        public const string TEXT_KEY_DIE_IN_NIGHT           = "DieInNight";
        public const string TEXT_KEY_TEXT_DAY_BREAKS        = "TextDayBreaks";
        public const string TEXT_KEY_HUNTER_FIRE            = "HunterWantFire";
        public const string TEXT_KEY_VOTE_OUT               = "VoteOut";
        public const string TEXT_KEY_VOTE_NOBODY_OUT        = "NobodyOut";
        /// <summary>
        /// Same string as TEXT_KEY_SAME_TICKET_COUNT; changing either value on its own turns them
        /// into two different keys.
        /// </summary>
        public const string TEXT_KEY_VOTE_PK                = "SameTicketCount";
        public const string TEXT_KEY_SHOT_USER              = "ShotDeadUser";
        public const string TEXT_KEY_NOT_SHOT_USER          = "NotShotDeadUser";
        public const string TEXT_KEY_SHOT_TITLE             = "ShotTitle";
        public const string TEXT_KEY_SUICIDE_OUT            = "SuicideOut";
        public const string TEXT_KEY_VOTE_RESULT_TITLE      = "VoteResultTitle";
        public const string TEXT_KEY_BITE_BY_WEREWOLF       = "BiteByWerewolf";
        public const string TEXT_KEY_CHECK_BY_SEER          = "CheckBySeer";
        public const string TEXT_KEY_GUARD_USER             = "GuardUser";
        /// <summary>
        /// The constant name and its value are both spelled Anitdote; use them as written.
        /// </summary>
        public const string TEXT_KEY_ANITDOTE_USER          = "AnitdoteUser";
        public const string TEXT_KEY_POISON_USER            = "PoisonUser";
        public const string TEXT_KEY_CONFIRM_KICKOUT        = "ConfirmKickoutRoom";
        public const string TEXT_KEY_PRESENT_GIFT           = "PresentGift";
        public const string TEXT_KEY_PREPARE                = "Prepare";
		public const string TEXT_KEY_CANCEL                 = "Cancel";
		public const string TEXT_KEY_START                  = "Start";
		public const string TEXT_KEY_LOGIN_FAIL             = "LoginFail";
        public const string TEXT_KEY_BEGIN_VOTE_HINT        = "BeginVoteHint";
		public const string TEXT_KEY_CANT_VOTE_HINT         = "CantVoteHint";
        public const string TEXT_KEY_CANT_FIRE_SKILL        = "CantFireSkill";
        public const string TEXT_KEY_USE_POISON_HINT        = "UsePoisonHint";
        /// <summary>
        /// The value is spelled Antidate; the next key is this same string with CantSaveSelf
        /// appended.
        /// </summary>
        public const string TEXT_KEY_USE_ANTIDATE_HINT      = "UseAntidateHint";
        public const string TEXT_KEY_USE_ANTIDATE_HINT_CANT_SAVE_SELF = "UseAntidateHintCantSaveSelf";
        public const string TEXT_KEY_TEXT_SUICIDE			= "TextSuicide";
        public const string TEXT_KEY_HINT_NOT_OPEN          = "HINT_NOT_OPEN";//即将开放
        public const string TEXT_KEY_FREE_TALK_AFTER_GAME   = "FreeTalkAfterGame";
        public const string TEXT_KEY_SUCC                   = "TextSucc";
        public const string TEXT_KEY_FAIL                   = "TextFail";
        public const string TEXT_KEY_ROOM_CLICK_HINT        = "TextRoomClickHint";
        public const string TEXT_KEY_MATCHING_HEAD_COUNT    = "TextMatchingHeadCount";
        public const string TEXT_KEY_FIGHTING_HEAD_COUNT    = "TextFightingHeadCount";
        public const string TEXT_KEY_ONLINE_HEAD_COUNT      = "TextOnlineHeadCount";
        public const string TEXT_KEY_RELIEVE_TIME           = "TextRelieveTime";
        public const string TEXT_KEY_TOOK                   = "TextTook";
        public const string TEXT_KEY_NOT_FINISHED           = "TextNotFinished";
        public const string TEXT_KEY_COUNT_DAY              = "TextCountDay";
        public const string TEXT_KEY_VOICE_LOW              = "TextVoiceLow";
        public const string TEXT_KEY_NO_VOICE               = "TextNoVoice";
        public const string TEXT_KEY_FIX_MIC_CONFIRM        = "TextFixMicConfirm";
        public const string TEXT_KEY_FIX_MIC                = "TextFixMic";
        public const string TEXT_KEY_TOO_QUICK              = "TextTooQuick";
        public const string TEXT_KEY_NICK_NAME_LABEL_TEXT   = "NickNameLabelText";
        public const string TEXT_KEY_NICK_USERID_NAME_LABEL_TEXT = "UserIdNameLabelText";
        /// <summary>
        /// These four values are upper case with a TEXT_ prefix, unlike most keys in this block.
        /// </summary>
        public const string TEXT_KEY_VIP_TIME               = "TEXT_VIP_TIME";
        public const string TEXT_KEY_ADVIP_TIME             = "TEXT_ADVIP_TIME";
        public const string TEXT_KEY_BE_VIP                 = "TEXT_BE_VIP";
        public const string TEXT_KEY_BE_AD_VIP              = "TEXT_BE_AD_VIP";
        public const string TEXT_KEY_CANT_INVERT            = "CantInvert";
        public const string TEXT_KEY_CANT_CREATE_ROOM       = "CantCreateRoom";
        public const string TEXT_KEY_CANT_ADD_TIME          = "CantAddTime";
        public const string TEXT_KEY_CANT_SEND_CHAT_MSG     = "CantSendChatMsg";
        /// <summary>
        /// Three quit-hint keys; the suicide and not-dead variants share the QuitHintStr prefix,
        /// while the forced quit uses QuitGame2.
        /// </summary>
        public const string TEXT_KEY_QUIT_HINT_SUICIDE      = "QuitHintStrSuicide"; //自杀时的退出提示
        public const string TEXT_KEY_QUIT_HINT_NOT_DEAD     = "QuitHintStrNotDead"; //没有死亡的退出提示
        public const string TEXT_KEY_QUIT_GAME2             = "QuitGame2";  //强制退出游戏提示
        public const string TEXT_KEY_CAN_CHAT_AFTER_DEAD    = "CanChatAfterDead";

        /// <summary>
        /// These two are named with KEY_ rather than TEXT_KEY_, though their values follow the same
        /// plain style as the text keys.
        /// </summary>
        public const string KEY_MOVE_SHERIFF                = "MoveSheriff";
        public const string KEY_WAIT_MOVE_SHERIFF           = "WaitMoveSheriff";
        public const string TEXT_KEY_WOLF_SUICIDE           = "WolfSuicide";
        public const string TEXT_KEY_CONFIRM                = "Confirm";
        public const string TEXT_KEY_WOLF_SUICIDE_CONFIRM   = "WolfSuicideConfirm";
        /// <summary>
        /// The value drops the Wolf part of the constant's name and is just NeedUpgrade.
        /// </summary>
        public const string TEXT_KEY_WOLF_NEED_UPGRADE      = "NeedUpgrade";
        /// <summary>
        /// Your and Player are single-word fragments rather than whole messages, judging by their
        /// values and the notes beside them.
        /// </summary>
        public const string TEXT_KEY_YOUR                   = "Your"; //你的
        public const string TEXT_KEY_PLAYER                 = "Player"; //玩家
        public const string TEXT_KEY_NO_ACTION              = "NoAction";
        public const string TEXT_KEY_INVITATION_MSG         = "InvitationMsg"; //请求加入你的房间
        public const string TEXT_KEY_BUY_SUCCESS            = "BuySuccess"; //购买XXX成功

        /// <summary>
        /// Nine entries whose order matches the three profession arrays below: unknown, good,
        /// werewolf, commonalty, idiot, seer, witch, hunter, guardian. readonly fixes only the
        /// array reference, so elements can still be replaced at run time. An index outside 0 to 8
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static readonly string[] TEXT_KEY_LOOK_PROFESSIONS = new string[]
    {
        "LookProfessionUnknow",
        "LookProfessionGood",
        "LookProfessionWereWolf",
        "LookProfessionCommonalty",
        "LookProfessionIdiot",
        "LookProfessionSeer",
        "LookProfessionWitch",
        "LookProfessionHunter",
        "LookProfessionGuardian"
    };

        /// <summary>
        /// Uses the same positions as TEXT_KEY_LOOK_PROFESSIONS: index 5 gives ProfessionSeer here
        /// and LookProfessionSeer there.
        /// </summary>
        public static readonly string[] TEXT_KEY_PROFESSIONS=new string[]
                        {
                            "ProfessionUnknow",
                            "ProfessionGood",
                            "ProfessionWereWolf",
                            "ProfessionCommonalty",
                            "ProfessionIdiot",
                            "ProfessionSeer",
                            "ProfessionWitch",
                            "ProfessionHunter",
                            "ProfessionGuardian"
                        };

		/// <summary>
		/// Skill keys in the same positions; index 7 is HunterSkill. A new profession needs its
		/// entry at the same index in all four arrays, or later entries stop lining up.
		/// </summary>
		public static readonly string[] TEXT_KEY_SKILLS=new string[]
                        {
                            "UnknowSkill",
                            "GoodSkill",
                            "WereWolfSkill",
                            "CommonaltySkill",
                            "IdiotSkill",
                            "SeerSkill",
                            "WitchSkill",
                            "HunterSkill",
                            "GuardianSkill"
                        };
		/// <summary>
		/// Target keys in the same positions; index 8 is GuardianTarget, the last valid index.
		/// </summary>
		public static readonly string[] TEXT_KEY_TARGETS=new string[]
                        {
                            "UnknowTarget",
                            "GoodTarget",
                            "WereWolfTarget",
                            "CommonaltyTarget",
                            "IdiotTarget",
                            "SeerTarget",
                            "WitchTarget",
                            "HunterTarget",
                            "GuardianTarget"
                        };

		//// mission
        public const string MISSION_NAME_BLUE_DIAMOND_NEW_USER  = "BlueDiamondNewUser";
        /// <summary>
        /// Mission names; the two growup missions differ only in the trailing number, 10 or 30.
        /// </summary>
        public const string MISSION_NAME_BLUE_DIAMOND_AD_ACTIVE = "BlueDiamondAdActive";
        public const string MISSION_NAME_BLUE_DIAMOND_ACTIVE    = "BlueDiamondActive";
        public const string MISSION_NAME_BLUE_DIAMOND_YEAR_ACTIVE = "BlueDiamondYearActive";
        public const string MISSION_NAME_BLUE_DIAMOND_GROWUP_10 = "BlueDiamondGrowup10";
        public const string MISSION_NAME_BLUE_DIAMOND_GROWUP_30 = "BlueDiamondGrowup30";
        /// <summary>
        /// The constant name is spelled QQGMAE, while its value is spelled QQGameNewUser.
        /// </summary>
        public const string MISSION_NAME_QQGMAE_NEW_USER        = "QQGameNewUser";
        public const string MISSION_NAME_QQGAME_ACTIVE          = "QQGameActive";
        public const string MISSION_NAME_QQGAME_GROWUP          = "QQGameGrowup";

		////Ui界面名
        public const string VIEW_NAME_CUSTOM_HEAD_ICON      = "PFBCustomHeadIconView";
		/// <summary>
		/// View names are prefab names with a PFB prefix. Some values end in View and some do not,
		/// so copy each value as written rather than building it from the constant's name.
		/// </summary>
		public const string VIEW_NAME_CHAT                  = "PFBChatView";
		public const string VIEW_NAME_CREATE_ROLE           = "PFBCreateRole";
		public const string VIEW_NAME_DIALOG                = "PFBDialogView";
		public const string VIEW_NAME_FIGHT_EXPLOITS        = "PFBFightExploits";
		public const string VIEW_NAME_FIGHT_RECORD          = "PFBFightRecord";
		public const string VIEW_NAME_FIGHT_VOTING_INFO     = "PFBFightVotingInfo";
		public const string VIEW_NAME_FRIEND                = "PFBFriend";
		public const string VIEW_NAME_PLAYER_INFO           = "PFBPlayerInfoView";
		public const string VIEW_NAME_PLAYER_INFO_EX        = "PFBPlayerInfoViewEX";
		public const string VIEW_NAME_OTHER_PLAYER_INFO     = "PFBOtherPlayerInfo";
		public const string VIEW_NAME_FIGHT                 = "PFBFight";
		public const string VIEW_NAME_LOGIN                 = "PFBLogin";
		public const string VIEW_NAME_LOBBY                 = "PFBLobby";
		public const string VIEW_NAME_MATCH                 = "PFBMatchView";
		public const string VIEW_NAME_WAITING               = "PFBWaitingView";
		public const string VIEW_NAME_HINT                  = "PFBHintView";
		public const string VIEW_NAME_FIGHT_RESULT          = "PFBFightResult";
		public const string VIEW_NAME_FIGHT_REPLAY          = "PFBFightReplay";
		public const string VIEW_NAME_FIGHT_HISTORY         = "PFBFightHistoryView";
		public const string VIEW_NAME_SETTING               = "PFBSetting";
		public const string VIEW_NAME_TUTORIAL              = "PFBTutorial";
		public const string VIEW_NAME_TUTORIAL_ROLE         = "PFBTutorialRole";
		public const string VIEW_NAME_TUTORIAL_WINRULE      = "PFBTutorialWinRule";
		public const string VIEW_NAME_TUTORIAL_WORD         = "PFBTutorialWord";
		public const string VIEW_NAME_TUTORIAL_PROCESS      = "PFBTutorialProcess";
        public const string VIEW_NAME_TUTORIAL_SCORE        = "PFBTutorialScore";
		public const string VIEW_NAME_FIND_ROOM             = "PFBFindRoom";
        public const string VIEW_NAME_ROOM_VIEW             = "PFBRoomView";
        public const string VIEW_NAME_INVITE_BY             = "PFBInviteBy";
        public const string VIEW_NAME_MATERIAL_BAG          = "PFBMaterialBag";
        public const string VIEW_NAME_SHOP                  = "PFBShopView";
        public const string VIEW_NAME_SCORE_RANK_VIEW       = "PFBScoreRankView";
        /// <summary>
        /// These sit among the view names but are prop keys with the values Prop1 and Prop2, not
        /// prefab names.
        /// </summary>
        public const string KEY_PROP_ADD_SPEAK_TIME         = "Prop1"; ////发言加时
        public const string KEY_PROP_SHOW_TICKETS           = "Prop2"; ////显示票数
        /// <summary>
        /// The only view constant here whose name is in mixed case.
        /// </summary>
        public const string VIEW_NAME_Charm_History         = "PFBCharmHistoryView"; ////魅力历史
		////添加强制踢掉的键值对
		public const string BE_KICKOUT						= "BeKickOut";
		////添加强制邀请人回来的键值对
		public const string ROOM_FIGHT_INVUTED_BY			= "FightInvitedBy";
		/// <summary>
		/// Same value as ROOM_FIGHT_INVUTED_BY with an NPC prefix; both keep the INVUTED spelling
		/// in their names.
		/// </summary>
		public const string ROOM_NPC_FIGHT_INVUTED_BY		= "NPCFightInvitedBy";
        public const string VIEW_NAME_MIC_TEST              = "PFBMicTest"; ////话筒测试界面
        public const string VIEW_NAME_MIC_CTRLER            = "PFBMicCtrlerView";
        public const string VIEW_NAME_TAKE_AWARD_VIEW       = "PFBTakeAwardView";
        public const string VIEW_NAME_SIGN_VIEW             = "PFBSignView";
        public const string VIEW_NAME_MODIFY_NAME_VIEW      = "PFBModifyNameView";
        public const string VIEW_NAME_AWARD_BAG_VIEW        = "PFBAwardBagView";
        public const string VIEW_NAME_TAG_TOOLS_VIEW        = "PFBTagToolsView";
        public const string VIEW_NAME_NIGHT_VIEW            = "PFBNightView";
        /// <summary>
        /// The ready-waiting view's value is PFBWaitingReadyView, so it differs from PFBWaitingView
        /// above only in the word Ready.
        /// </summary>
        public const string VIEW_NAME_FIGHT_WAITING_READY   = "PFBWaitingReadyView"; ////游戏初始化进度界面
        public const string VIEW_NAME_NOTIFY_PROFESSION     = "PFBNotifyProfession";            ////简易查看角色界面
        public const string VIEW_NAME_SHERIFF_MAKE_ORDER_VIEW   = "PFBSheriffMakeOrderView"; ////简易选择顺序界面
        public const string VIEW_NAME_BEGIN_VOTE_VIEW       = "PFBBeginVoteView"; ////开始投票
        public const string VIEW_NAME_SHERIFF_CHANGE_VIEW   = "PFBSheriffChangeView";
        public const string VIEW_NAME_MOVE_SHERIFF_VIEW     = "PFBMoveSheriffView";  ////移交警徽界面
        public const string VIEW_NAME_RUN_FOR_SHERIFF_VIEW  = "PFBRunForSheriffView";  ////竞选警长界面
        public const string VIEW_NAME_SUN_RISE_VIEW         = "PFBSunRiseView"; ////日出界面
        public const string VIEW_NAME_RUN_FOR_SHERIFF_RESULT_VIEW = "PFBRunForSheriffResultView";  ////竞选警长总结界面
        public const string VIEW_NAME_VOTE_TICKETS_VIEW     = "PFBVoteTicketsView";
        public const string VIEW_NAME_VOTE_RESULT_VIEW      = "PFBVoteResultView"; ////投票结果界面
        public const string VIEW_NAME_REPORT_VIEW           = "PFBReportView"; ////举报界面
        public const string VIEW_NAME_MISSION_VIEW          = "PFBMissionView"; ////任务界面
        public const string VIEW_NAME_UPGRADE_VIEW          = "PFBUpgradeView"; ////升级界面
        public const string VIEW_NAME_BILLBOARD_VIEW        = "PFBBillboardView"; ////公告板界面
        public const string VIEW_NAME_SHOP_ITEM_DETAIL_VIEW = "PFBShopItemDetailView"; ////商城详细信息界面
        public const string VIEW_NAME_VIP_VIEW              = "PFBVipView"; ////VIP商店界面
        public const string VIEW_NAME_FIGHT_HEAD_ICON_VIEW  = "PFBFightHeadIconView"; ////游戏中的头像界面
        /// <summary>
        /// The value is PFBChooseMode, which does not follow the constant's name.
        /// </summary>
        public const string VIEW_NAME_GAME_MODE_VIEW        = "PFBChooseMode"; ////游戏模式view
        public const string VIEW_NAME_QQGAME_VIEW           = "PFBQQGameView"; ////qq游戏view
        public const string VIEW_NAME_QQ_BULE_DIAMOND_VIEW  = "PFBQQBlueDiamondView"; ////qq蓝钻
        public const string VIEW_NAME_PLAYER_INFO_TIPS_VIEW = "PFBPlayerInfoTipsView"; ////玩家信息弹出框
        public const string VIEW_NAME_GM_VIEW               = "PFBGMView"; ////GM界面

        public const string VIEW_NAME_SYSTEM_BROADCAST_VIEW = "PFBSystemBroadcastView"; ////系统广播界面

        /// <summary>
        /// Field keys for one score-rank entry; all seven values are distinct plain words.
        /// </summary>
        public const string KEY_SCORE_RANK_USERID = "UserId";
        public const string KEY_SCORE_RANK_HEAD_ICON = "HeadIcon";
        public const string KEY_SCORE_RANK_NICKNAME = "NickName";
        public const string KEY_SCORE_RANK_LEVEL = "Level";
        public const string KEY_SCORE_RANK_SCORE = "Score";
        public const string KEY_SCORE_RANK_ADVIP_TIME = "AdVipTime";
        public const string KEY_SCORE_RANK_VIP_TIME = "VipTime";

        /// <summary>
        /// Replay info keys share the Fight_Replay_Info_ prefix followed by the kind of event: Die,
        /// Referendum, Explosive, Skill or Badge.
        /// </summary>
        public const string FIGHT_REPLAY_INFO_DIE   = "Fight_Replay_Info_Die";
        public const string FIGHT_REPLAY_INFO_REFERENDUM    = "Fight_Replay_Info_Referendum";
        public const string FIGHT_REPLAY_INFO_EXPLOSIVE     = "Fight_Replay_Info_Explosive";
        public const string FIGHT_REPLAY_INFO_SKILL         = "Fight_Replay_Info_Skill";
        public const string FIGHT_REPLAY_INFO_BADGE         = "Fight_Replay_Info_Badge";

        /// <summary>
        /// Nested inside Const, so outside code reaches it as Const.Lobby and its enum as
        /// Const.Lobby.ExtensionButtonType.
        /// </summary>
        public class Lobby
        {
            /// <summary>
            /// Has a single member, Diamond, which gets the value 0 because it is the first member
            /// of an enum with no explicit values.
            /// </summary>
            public enum ExtensionButtonType
            {
                Diamond,
            }
            /// <summary>
            /// An enum-typed const is a compile-time constant, so it can be used as a switch case
            /// label or an attribute argument.
            /// </summary>
            public const ExtensionButtonType DiamondButtonType = ExtensionButtonType.Diamond;
        }

        /// <summary>
        /// Builds a JPEG path for a custom head icon from the name alone: name abc gives
        /// persistentDataPath/abc.jpg. The extension is always appended, so a name already ending
        /// in .jpg gives abc.jpg.jpg. String.Format writes a null argument as empty text, so a null
        /// name gives persistentDataPath/.jpg.
        /// </summary>
        public static string GetCustomHeadIconPath(string name)
        {
            return String.Format("{0}/{1}.jpg", Application.persistentDataPath, name);
        }

        /// <summary>
        /// Comes after the method but is still a const member of Const, reached as
        /// Const.STR_GM_MESSAGE_HEADER_GAME_NOTICE_TYPE.
        /// </summary>
        public const string STR_GM_MESSAGE_HEADER_GAME_NOTICE_TYPE = "GameNoticeType";
    }
