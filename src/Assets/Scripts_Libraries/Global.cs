/*
 * Static helpers for a Unity game built on the JalvoLia engine, with no per-instance state. The
 * first group reads engine data about the local player, entities, element defines and map config.
 * Many of these lookups return an empty string, a new empty container or entity, 0 or false when
 * an engine object reports IsNull. A second group wraps Unity work: activating objects, playing
 * animations, and waiting on coroutines. The rest handles files and a key=value config that is
 * kept in the static CfgDict; LoadCfgFile2Dict must run first, then GetCfgValue and SetCfg work in
 * memory and SaveCfg writes the file back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using JalvoLia;

public class Global : MonoBehaviour
{
    /// <summary>
    /// Unity layer indices, which must stay within 0 to 31; a layer mask for one of them is 1
    /// &lt;&lt; index.
    /// </summary>
    public static int LAYER_TERRAIN         = 30;
    public static int LAYER_STATIC_BLOCK    = 12;
    public static int LAYER_STATIC_SIGHT_BLOCK = 17;
    public static int LAYER_SIGHT_BLOCK = 16;
    public static int LAYER_ROLE            = 13;
    public static int LAYER_JALVOLIA_UI        = 8;
    public static string KEY_USER_ID        = "UserId";

    /// <summary>
    /// Mix-define names tested with existMixDefine by IsHeroActor and IsMonsterActor.
    /// </summary>
    static string GAME_ELEMENT_HERO_ACTOR = "HeroActor";
    static string GAME_ELEMENT_MONSTER_ACTOR = "MonsterActor";

    /// <summary>
    /// Parsed config shared by LoadCfgFile2Dict, GetCfgValue, SetCfg and SaveCfg. Comment and blank
    /// lines are kept in it under keys that start with ";".
    /// </summary>
    static Dictionary<string,string> CfgDict = new Dictionary<string, string>();
    /// <summary>
    /// Full path set by LoadCfgFile2Dict. SaveCfg writes to this path, so a save before any load
    /// has no file name to write to.
    /// </summary>
    static string cfgFileFullName = string.Empty;

    /// <summary>
    /// One shared buffer handed out by GetStringBuilder and cleared on each request.
    /// </summary>
    private static StringBuilder m_StringBuilder = null;
    const string GAME_MODE_TD5V5_CUSTOM = "TD5V5Map1_custom";

    /// <summary>
    /// Each of these four reads the player base info fresh through the controller on every call;
    /// nothing is cached.
    /// </summary>
    public static bool AmIVip()
    {
        return JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().isVip();
    }
    public static double VipTime()
    {
        return JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().VipTime.getValue();
    }
    public static double AdVipTime()
    {
        return JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().AdVipTime.getValue();
    }
    public static bool AmIAdVip()
    {
        return  JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().isAdVip();
    }
    /// <summary>
    /// 计算离结束的时间
    /// </summary>
    /// <param name="Time">返回式秒</param>
    /// <returns></returns>
    public static double getReminderTime(double Time)
    {
        // Time is an absolute time in seconds on the same clock as getStdTimeInSec. For example,
        // Time 1000 and now 940 give 60, and any time at or before now gives 0.
        double NowTime = JalvoLiaCore.getStdTimeInSec();
        if (Time > NowTime)
        {
            return Time - NowTime;
        }
        return .0f;
    }
    /// <summary>
    /// 数量转换显示
    /// </summary>
    /// <param name="Number"></param>
    /// <returns></returns>
    public static string NumberToDisplay(int Number)
    {
        // Values below 1000, including negatives, are shown as they are. For example, 1500 shows
        // as "1.5千" and 25000 as "2.5万", with one decimal place from F1.
        if (Number <1000)
        {
            return Number.ToString();
        }
        else if (Number < 10000)
        {
            float fValue = (float)Number / (float)1000;
            return string.Format("{0:F1}千", fValue);
        }
        else
        {
            float fValue = (float)Number / (float)10000;
            return string.Format("{0:F1}万", fValue);
        }
    }
    public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
    {
        // This DateTime has unspecified kind, and ToLocalTime treats that as UTC. The seconds are
        // therefore counted from the UTC epoch and then shifted to the local zone.
        DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        DateTime dtResult = dtStart.AddSeconds(unixTimeStamp).ToLocalTime();
        return dtResult;
    }
    public static double DateTimeToUnixTimestamp(DateTime dateTime)
    {
        // The epoch is converted to local time before subtracting, so dateTime is expected to be a
        // local time.
        return (dateTime - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds;
    }

	public static bool CanTakeMission( string MissionName )
    {
        CCtrlerMissionBag _MissionBagCtrler = JalvoLiaCore.getMissionBagCtrler();
        if (!_MissionBagCtrler.IsNull)
        {
            // Looks up the mission entry by name in the mission bag and reads its state through
            // the mission base-info controller.
            IEntity _Mission = _MissionBagCtrler.getBase().getOrAddItem(MissionName);
            CCtrlerMissionBaseInfo _MissionBaseInfoCtrler = JalvoLiaCore.getMissionBaseInfoCtrler(_Mission);
            MissionState sate = _MissionBaseInfoCtrler.State.getValue();            
            // Only misFinished counts as true. Every other state, and a null bag controller, give
            // false.
            if (sate == MissionState.misFinished)
            {
                return true;
            }            
        }
        return false;        
    }

    /// <summary>
    /// 设置GameObject 激活状态
    /// </summary>
    /// <param name="GO"></param>
    /// <param name="bActive"></param>
    /// 
    public static void SetActive(GameObject GO, bool bActive)
    {        
        // The cast uses Unity's implicit bool on objects, so a destroyed GameObject is skipped as
        // well as a null one.
        if ((GameObject)GO)
        {
            // Activating goes through Activate in compatibility mode, which may also switch on
            // children. Deactivating only switches off the root, and Unity then treats the
            // children as inactive in the hierarchy.
            if (bActive)
                Activate(GO.transform, true);
            else
                Deactivate(GO.transform);
        }
    }
    /// <summary>
    /// Same as the GameObject overload, but it takes any Component and works on its transform.
    /// Unity's overloaded != also treats a destroyed component as null.
    /// </summary>
    public static void SetActive(Component GO, bool bActive)
    {
        if (GO != null)
        {
            if (bActive)
                Activate(GO.transform, true);
            else
                Deactivate(GO.transform);
        }
    }
    /// <summary>
    /// 设置GameObject自己的激活状态
    /// </summary>
    /// <param name="go"></param>
    /// <param name="state"></param>
    public static void SetActiveSelf(GameObject go, bool state)
    {
        // Sets only this object's own flag and leaves children alone, unlike SetActive.
        if (go != null)
        {
            go.SetActive(state);
        }
    }
    public static void SetActiveSelf(Component go, bool state)
    {
        if (go != null)
        {
            go.gameObject.SetActive(state);
        }
    }

    /// <summary>
    /// Turns the object on. In compatibility mode it then checks the children: if any child is
    /// already active it stops there. Otherwise it activates every child recursively, applying the
    /// same rule at each level.
    /// </summary>
    static void Activate(Transform t, bool compatibilityMode)
    {
        SetActiveSelf(t.gameObject, true);

        if (compatibilityMode)
        {
            for (int i = 0, imax = t.childCount; i < imax; ++i)
            {
                Transform child = t.GetChild(i);
                // One child that is already active means the children were set up deliberately, so
                // none of them are touched.
                if (child.gameObject.activeSelf) return;
            }

            for (int i = 0, imax = t.childCount; i < imax; ++i)
            {
                Transform child = t.GetChild(i);
                Activate(child, true);
            }
        }
    }

    static void Deactivate(Transform t)
    {
        SetActiveSelf(t.gameObject, false);
    }

    public static bool IsCmdBuildMode()
    {
        // Relies on HasOption, which only looks at arguments inside the editor, so this is false
        // in player builds.
        return Global.HasOption("-executeMethod");
    }

	/// <summary>
	/// Returns the same instance each time, emptied. A caller must call ToString before anything
	/// else calls GetStringBuilder, because a nested use would wipe the text being built.
	/// </summary>
	public static StringBuilder GetStringBuilder()  
	{
		if(m_StringBuilder == null)
		{
			m_StringBuilder = new StringBuilder(); 
		}

		if(m_StringBuilder.Length > 0)
		{
			m_StringBuilder.Remove(0, m_StringBuilder.Length);
		}

		return m_StringBuilder;
	}

    public static bool HasOption(string Name)    
    {
        // Command-line arguments are only scanned when running in the editor. Elsewhere the answer
        // is false whatever arguments were passed.
        if (Application.isEditor)
        {
            string[] strArgs = System.Environment.GetCommandLineArgs();
			// Matches whole arguments exactly, so "-executeMethod" does not match
			// "-executeMethodX".
			for (int i = 0; i < strArgs.GetLength(0); ++i)
			{
                string s = strArgs[i];
                if (s == Name)
                {
                    return true;
                }				
			}
        }
		return false;
	}

	public static void SetAnimationSpeed(GameObject GO, string Name, float Speed)
	{       
		// The indexer returns the AnimationState for that clip name. Its implicit bool conversion
		// makes the call a no-op when no such clip exists.
		if (GO != null && GO.GetComponent<Animation>() != null && GO.GetComponent<Animation>()[Name])
		{
			GO.GetComponent<Animation>()[Name].speed = Speed;
		}       
	}

	public static float GetAnimationLength(GameObject GO, string Name)
	{
		if (GO != null && GO.GetComponent<Animation>() != null && GO.GetComponent<Animation>()[Name])
		{
			return GO.GetComponent<Animation>()[Name].length;
		}
		// 0 means the object, Animation component or clip is missing.
		return 0.0f;
	}

    public static void CrossFadeAnimation(GameObject GO, string Name)
    {
        if (GO != null && GO.GetComponent<Animation>() != null && GO.GetComponent<Animation>()[Name])
        {
            // If this clip is already playing, all animations are stopped first so the cross-fade
            // starts it again instead of continuing it.
            if (GO.GetComponent<Animation>().IsPlaying(Name))
            {
                GO.GetComponent<Animation>().Stop();
            }
            GO.GetComponent<Animation>().CrossFade(Name);
        }
    }
    /// <summary>
    /// 立即播放一次动画 
    /// </summary>
    /// <param name="GO"></param>
    /// <param name="Name"></param>
    public static void PlayNowAnimation(GameObject GO, string Name)
    {
        if (GO != null && GO.GetComponent<Animation>() != null && GO.GetComponent<Animation>()[Name])
        {
            // Stopping first makes Play start the clip from its beginning even when it is already
            // running.
            if (GO.GetComponent<Animation>().IsPlaying(Name))
            {
                GO.GetComponent<Animation>().Stop();
            }
            GO.GetComponent<Animation>().Play(Name);
        }
    }
    /// <summary>
    /// 排队播放动画 防止连续播放造成突标
    /// </summary>
    /// <param name="GO"></param>
    /// <param name="Name"></param>
    public static void CrossFadeAnimationQueue(GameObject GO, string Name,float Length)
    {
        if (GO != null && GO.GetComponent<Animation>() != null && GO.GetComponent<Animation>()[Name])
        {
            if (GO.GetComponent<Animation>().IsPlaying(Name))
            {
            }
            // With QueueMode.CompleteOthers the fade starts only after every other playing
            // animation has finished. Length is the fade time in seconds.
            GO.GetComponent<Animation>().CrossFadeQueued(Name, Length, QueueMode.CompleteOthers);            
        }
    }
	
	public static void CrossFadeQueuedAnimation(GameObject GO,string Name, float Length)
	{
		if(GO != null && GO.GetComponent<Animation>() != null 
			&& GO.GetComponent<Animation>()[Name] != null)
		{					
			// Uses CrossFadeQueued's default queue mode and compares the state to null explicitly
			// instead of using the bool conversion.
			GO.GetComponent<Animation>().CrossFadeQueued(Name, Length);
		}
	}

    /// <summary>
    /// 判断是否是装备
    /// </summary>
    /// <param name="pEntity"></param>
    /// <returns></returns>
    public static bool IsEquip( IEntity pEntity )
    {
        if (!pEntity.IsNull)
        {
            CCtrlerActor _ActorCtrler = JalvoLiaCore.getActorCtrler(pEntity);
            if (!_ActorCtrler.IsNull)
            {
                // Only an actor whose Family is afEquip counts as equipment. An entity without an
                // actor controller gives false.
                return (_ActorCtrler.getBase().Family.getValue() == ActorFamily.afEquip);
            }
            return false;
        }
        return false;
    }
    /// <summary>
    /// 判断是否可以被攻击
    /// </summary>
    /// <param name="pEntity"></param>
    /// <returns></returns>
	public static bool CanAttack( IEntity pEntity )
	{
		if (!pEntity.IsNull)
        {
            CCtrlerActor _ActorCtrler = JalvoLiaCore.getActorCtrler();
            CCtrlerActor _TargetActorCtrler = JalvoLiaCore.getActorCtrler(pEntity);
            // A target with no actor controller, or one that is dead or feigning death, can never
            // be attacked.
            if (_TargetActorCtrler.IsNull || _TargetActorCtrler.getBase().getState() == JalvoLia.ActorState.asDead || _TargetActorCtrler.getBase().getState() == JalvoLia.ActorState.asFeignDead)
            {
                return false;
            }
            if (_TargetActorCtrler.IsNull || _ActorCtrler.IsNull)
            {
                return false;
            }
            // The target must be in a different Union from the actor returned by getActorCtrler()
            // with no argument. Even then its own CanAttack property has the final say.
            if ( _ActorCtrler.getBase().Union.getValue() != _TargetActorCtrler.getBase().Union.getValue())
            {
                return _TargetActorCtrler.getBase().CanAttack.getValue();
            }
            else
            {
                return false;
            }
        }
        return false;			        
	}

	public static void DPrint(string Text)
	{
        // Sends the text to the Unity console as an error, and to the engine's print with a star
        // prefix so it stands out.
        UnityEngine.Debug.LogError(Text);
        JalvoLiaCore.dPrintString("************" + Text);
	}

    /// <summary>
    /// 根据好友的id 来返回备注
    /// </summary>
    /// <param name="UserId"></param>
    /// <returns>返回备注名字 没有就返回空</returns>
    public static string GetRemarkNameWithUserId(int UserId)
    {
        string str = string.Empty;
        IFriendManager friendMgr = JalvoLiaCore.getCore().getFriendManager();

        if (!friendMgr.IsNull)
        {
            IFriend _Friend = friendMgr.getFriendByUserId(UserId);
            // Falls back to an empty string when there is no friend manager, the user is not a
            // friend, or the remark is empty.
            if (!_Friend.IsNull && _Friend.getRemark().Length > 0)
            {
                str = _Friend.getRemark();
            }
        }
        return str;
    }

    public static bool IsMonsterActor( IEntity pEntity )
    {
        if(!pEntity.IsNull)
        {
            return pEntity.getDefine().existMixDefine(GAME_ELEMENT_MONSTER_ACTOR, true);
        }
        return false;
    }

    public static ICtrler GetRefereeCtrler()
    {
        // Finds the first scene entity that includes the "Referee" define and returns its
        // "TD5V5Referee" controller.
        IEntity _Referee = JalvoLiaCore.getCore().getScene().getEntityContainer().findEntityIncludeDefine("Referee");
        ICtrler _Ctrler = _Referee.findCtrler("TD5V5Referee");
        return _Ctrler;
    }

	public static bool IsMyUnion(int Union)
	{
		int MyUnion = JalvoLiaCore.getCore().getPlayerManager().getMyUnion();
		return (Union == MyUnion); 
	}

	public static bool IsOtherPlayerUnion(int Union)
	{
		int MyUnion = JalvoLiaCore.getCore().getPlayerManager().getMyUnion();
		// Union 0 is never treated as another player's union, and neither is the player's own
		// union.
		return (Union != MyUnion && Union != 0);
	}   

    /// <summary>
    /// 返回是是否是其他玩家的英雄 友军除外
    /// </summary>
    /// <param name="pEntity"></param>
    /// <returns></returns>
    public static bool IsOtherPlayer(IEntity pEntity)
    {
        if (!pEntity.IsNull)
        {
            // A hero actor counts as another player's when its entity id differs from the local
            // player's hero entity.
            return IsHeroActor(pEntity) && !IsMyHeroActor(pEntity);
        }
        return false;
    }

    /// <summary>
    /// 判断一个Entity 是不是英雄
    /// </summary>
    /// <param name="pEntity"></param>
    /// <returns></returns>
    public static bool IsHeroActor(IEntity pEntity)
    {
        if (!pEntity.IsNull)
        {
            return pEntity.getDefine().existMixDefine(GAME_ELEMENT_HERO_ACTOR, true);
        }
        return false;
    }

	public static int GetMyUnion()
	{
		return JalvoLiaCore.getCore().getPlayerManager().getMyUnion();
	}

    public static int MyUserId
    {
        get
        {
            return JalvoLiaCore.getCore().getAccount().getUserId();            
        }
    }

    public static bool IsMyHeroActor(IEntity pEntity)
    {
        if (!pEntity.IsNull)
        {
            IEntity _MyHero = JalvoLiaCore.getCore().getPlayerManager().getMyHeroEntity();
            if (!_MyHero.IsNull)
            {
                // Matches by entity id, so false is returned when the local hero entity is
                // missing.
                return (_MyHero.getId() == pEntity.getId());
            }            
        }
        return false;        
    }


	public static IStrKeyValueContainer GetHeroBaseInfoAtDefineName(string heroDefineName)
	{
		// The empty container created here is returned on both error paths. Callers see an empty
		// result instead of null.
		IStrKeyValueContainer retValue;
		retValue = new IStrKeyValueContainer();	
		IElementDefine heroDefine = GetElementDefineWithName(heroDefineName);
		if (heroDefine.IsNull)
		{
			UnityEngine.Debug.LogError ("Error: IElementDefine is null 请检查英雄配置表中："+ heroDefineName);
			return retValue;
		}
		// Reads the define's default properties, going through the "Hero" container to
		// "HeroBaseInfo".
		IStrKeyValueContainer heroContainer = heroDefine.getPropertyDefaultValues().getStrContainer("Hero");
		if (heroContainer.IsNull)
		{
			UnityEngine.Debug.LogError ("Error: IStrKeyValueContainer is null 请检查字段:Hero 配置表:"+ heroDefineName);
			return retValue;
		}
		IStrKeyValueContainer heroBaseInfo = heroContainer.getStrContainer("HeroBaseInfo");
		return heroBaseInfo;
	}

    public static string GetHeroSimpleDetailAtDefineName(string HeroDefineName)
    {
        IStrKeyValueContainer HeroBaseInfo = Global.GetHeroBaseInfoAtDefineName(HeroDefineName);
        // Returns the SimpleDetail string from the hero's base info, or an empty string when that
        // info is null.
        return !HeroBaseInfo.IsNull ? HeroBaseInfo.getString("SimpleDetail") : string.Empty;
    }

    public static string GetHeroDisplayNameAtDefineName(string HeroDefineName)
    {
        IElementDefineLibrary _ElementDefineLibrary = JalvoLiaCore.getElementSystem().getDefineLibrary();
        IElementDefine _ElementDefine = _ElementDefineLibrary.getElementDefine(HeroDefineName);
        if (!_ElementDefine.IsNull)
        {
            return _ElementDefine.getDisplayName();
        }
        return string.Empty;
    }

	public static string GetSkinTexturePath(string heroDefineName)
	{
		// The define name fills both slots; for example "Ares" gives
		// "Art/Skins/Skin_Ares/Skin_Ares".
		return string.Format("Art/Skins/Skin_{0}/Skin_{0}", heroDefineName);
	}

	public static string GetCoarseSkinTexturePath(string heroDefineName)
	{
		return string.Format("Art/Skins/CoarseSkins/Skin_{0}", heroDefineName);
	}

	public static IEntity GetHeroEntity(string HeroDefineName)
	{
		CCtrlerHeroBag _HeroBagCtrler = JalvoLiaCore.getHeroBagCtrler();
		if (!_HeroBagCtrler.IsNull)
		{
			// Goes down three base levels from the hero bag controller to reach its entity
			// container.
			IEntityContainer _EntityContainer = _HeroBagCtrler.getBase().getBase().getBase().getContainer();
			if (!_EntityContainer.IsNull)
			{
				return _EntityContainer.getEntityByDefine(HeroDefineName);
			}
			else
			{
				UnityEngine.Debug.LogError("getContainer is null");
			}
		}
		else
		{
			UnityEngine.Debug.LogError("getHeroBagCtrler is null");
		}
		// On failure the error is logged and an empty IEntity is returned, so callers test IsNull.
		return new IEntity();
	}

	public static string GetHeroIconSquareAtHeroDefineName(string heroDefineName)
	{
		// Appends a suffix to the Item Icon name; for example icon "Hero01" gives "Hero01_Square".
		// If the define is not found the result is only the suffix.
		return GetHeroIconAtHeroDefineName(heroDefineName) + "_Square";
	}

	public static string GetHeroIconSmallAtHeroDefineName(string heroDefineName)
	{
		return GetHeroIconAtHeroDefineName(heroDefineName) + "_Small";
	}

	public static string GetHeroIconAtHeroDefineName(string heroDefineName)
	{
        IElementDefine _HeroDefine = JalvoLiaCore.getItemDefine(heroDefineName);
        if (!_HeroDefine.IsNull)
        {
            // The icon comes from the item define's "Item" container, not from the element define
            // library.
            return _HeroDefine.getPropertyDefaultValues().getStrContainer("Item").getString("Icon");
        }        
		return string.Empty;
	}

	public static string GetSkinCardIconName(string skinName)
	{
		return string.Format("HeroSkin_{0}",  skinName);
	}

    public static string GetRecommendTalentSkill(string mapName, string heroDefineName)
    {
        IMap pForceMap = JalvoLiaCore.getMapLibrary().getMapByName(mapName);
        IStrKeyValueContainer mapConfig = pForceMap.getConfig();
        IStrKeyValueContainer recommendTalentSkillList = mapConfig.getStrContainer("RecommendTalentSkillList");
        // The list is keyed by hero define name. An empty list gives an empty string without
        // looking up the hero.
        return (!recommendTalentSkillList.isEmpty()) ? recommendTalentSkillList.getString(heroDefineName) : string.Empty;
    }
    //天赋技能的顺序有严格需求 使用Int 容器的
    public static IIntKeyValueContainer GetTalentSkillList(string mapName)
    {
        // Returns a new empty container when the map is not found or its TalentSkillList is empty.
        IMap pForceMap = JalvoLiaCore.getMapLibrary().getMapByName(mapName);
        if (!pForceMap.IsNull)
        {
            IStrKeyValueContainer mapConfig = pForceMap.getConfig();
            IIntKeyValueContainer TalentSkillList = mapConfig.getIntContainer("TalentSkillList");
            if (!TalentSkillList.isEmpty())
            {
                return TalentSkillList;
            }
        }
        return new IIntKeyValueContainer();
    }
    public static string GetSkillBigIcon(string SkillName)
    {
        IElementDefineLibrary _ElementDefineLibrary = JalvoLiaCore.getElementSystem().getDefineLibrary();
        IElementDefine _ElementDefine = _ElementDefineLibrary.getElementDefine(SkillName);
        if (!_ElementDefine.IsNull)
        {
            // Reads BigIcon from the define's "Skill" container, or an empty string when the
            // define is not found.
            return _ElementDefine.getPropertyDefaultValues().getStrContainer("Skill").getString("BigIcon");
        }
        return string.Empty;
    }

    public static string GetSkillDescription(string skillName)
    {
        IElementDefineLibrary _ElementDefineLibrary = JalvoLiaCore.getElementSystem().getDefineLibrary();
        IElementDefine _ElementDefine = _ElementDefineLibrary.getElementDefine(skillName);
        return !_ElementDefine.IsNull ? _ElementDefine.getDescription() : string.Empty;
    }

    /// <summary>
    /// 天赋技能的等级
    /// </summary>
    /// <param name="SkillName"></param>
    /// <returns></returns>
    public static int GetSkillLevel(string SkillName)
    {
        IElementDefineLibrary _ElementDefineLibrary = JalvoLiaCore.getElementSystem().getDefineLibrary();
        IElementDefine _ElementDefine = _ElementDefineLibrary.getElementDefine(SkillName);
        if (!_ElementDefine.IsNull)
        {
            // Level comes from the skill define's default properties, not from any player state. 0
            // means the define was not found.
            return _ElementDefine.getPropertyDefaultValues().getStrContainer("Skill").getInt("Level");
        }
        return 0;
    }

    /// <summary>
    /// 获取ElementDefine
    /// </summary>
    /// <param name="Name"></param>
    /// <returns></returns>
    public static IElementDefine GetElementDefineWithName(string Name)
    {
        IElementDefineLibrary _ElementDefineLibrary = JalvoLiaCore.getElementSystem().getDefineLibrary();
        IElementDefine _ElementDefine = _ElementDefineLibrary.getElementDefine(Name);
        return _ElementDefine;
    }

    /// <summary>
    /// 判断天赋技能是否锁定
    /// </summary>
    /// <param name="SkillDefine"></param>
    /// <returns></returns>
    public static bool IsLockSkill(IElementDefine SkillDefine)
    {
        return false;
    }

    const string SCENE_PLAYER_MANAGER = "ScenePlayerManager";
    const string ACTOR_MANAGET = "ActorManager";

    public static IEntity GetMyScenePlayerEntity()
    {

        // Finds the scene player manager entity, takes its controller, and looks up the entry for
        // the logged-in user id.
        IEntity _ScenePlayerManagerEntity = GetScenePlayerManagerEntity();
        CCtrlerScenePlayerManager _ScenePlayerManger = JalvoLiaCore.getScenePlayerManagerCtrler(_ScenePlayerManagerEntity);
        int MyId = JalvoLiaCore.getCore().getAccount().getUserId();
        // Starts as an empty IEntity, so a missing manager controller gives an IsNull result
        // instead of null.
        IEntity _ScenePlayer = new IEntity();
        if (!_ScenePlayerManger.IsNull)
        {
            _ScenePlayer = _ScenePlayerManger.getScenePlayerByUserId(MyId);            
        }
        return _ScenePlayer;
    }

    /// <summary>
    /// 获取整个场景的接口管理类
    /// </summary>
    /// <returns></returns>
    public static IEntity GetScenePlayerManagerEntity()
    {
        IEntityContainer _EntityContainer = JalvoLiaCore.getCore().getScene().getEntityContainer();
        IEntity _ScenePlayerManagerEntity = _EntityContainer.findEntityIncludeDefine(SCENE_PLAYER_MANAGER);
        return _ScenePlayerManagerEntity;
    }

    public static IEntity GetActorManagerEntity()
    {
        IEntityContainer _EntityContainer = JalvoLiaCore.getCore().getScene().getEntityContainer();
        IEntity _ActorManagerEntity = _EntityContainer.findEntityIncludeDefine(ACTOR_MANAGET);
        return _ActorManagerEntity;
    }

    public static int GetMyLevel()
    {
        CCtrlerPlayerBaseInfo _PlayerBaseInfoCtrler = JalvoLiaCore.getPlayerBaseInfoCtrler();
        if (_PlayerBaseInfoCtrler.IsNull)
        {
            // -1 marks a missing base-info controller, so it cannot be confused with a level read
            // from the properties.
            return -1;
        }

        IStrKeyValueContainer _PlayerProperty = _PlayerBaseInfoCtrler.getBase().getBase().getProperty();
        int Level = _PlayerProperty.getInt("Level");
        return Level;
    }

    public static CByteBuffer CopyBytesToBuffer(byte[] Bytes)
    {
        int Size = Bytes.GetLength(0);
        // Creates a buffer of the same length and copies byte by byte. A null array throws when
        // its length is read.
        CByteBuffer _CByteBuffer = JalvoLiaCore.createByteBuffer(Size);
        for (int i = 0; i < Size; ++i)
        {
            _CByteBuffer.setByte(i, Bytes[i]);
        }

        return _CByteBuffer;
    }

    public static void CopyBytesToBuffer(byte[] Bytes, CByteBuffer ByteBuffer)
    {
        int Size = Bytes.GetLength(0);
        // The size is set before writing so every index from 0 to Size-1 is valid. Any old
        // contents past the new size are dropped by the resize.
        ByteBuffer.setSize(Size);
        for (int i = 0; i < Size; ++i)
        {
            ByteBuffer.setByte(i, Bytes[i]);
        }
    }

    public static bool Equat(CVector2 lh, CVector2 rh)
    {
        // Compares components with exact equality and no tolerance, so values that differ by
        // rounding are not equal.
        return (lh.x == rh.x) && (lh.y == rh.y);
    }

    public static bool Equat(CVector3 lh, CVector3 rh)
    {
        return (lh.x == rh.x) && (lh.y == rh.y) && (lh.z == rh.z);
    }

    public static bool Equat(CVector4 lh, CVector4 rh)
    {
        return (lh.x == rh.x) && (lh.y == rh.y) && (lh.z == rh.z) && (lh.w == rh.w);
    }

	public static string GetFullPathParent(GameObject GO)
	{
		// Uses the shared builder, so the string is taken with ToString before returning.
		StringBuilder _StringBuilder = GetStringBuilder();
		_StringBuilder.Append(GO.name);
		_StringBuilder.Append("/");
		Transform _Parent = GO.transform;
		// Walks upward, so names appear from the object to the root. For example Btn under Panel
		// under Root gives "Btn/Panel/Root/", with a trailing slash.
		while (_Parent.parent != null)
		{
			_StringBuilder.Append(_Parent.parent.gameObject.name);
			_StringBuilder.Append("/");
			_Parent = _Parent.parent;            
		}
		return _StringBuilder.ToString();
	}

	public static void GlobalDebug(System.Object Text)
	{
		// Output appears only while Core.m_bDebugMode is set.
		if (Core.m_bDebugMode)
        {
            UnityEngine.Debug.Log(Text);
        }
    }

    public static int GetHeroMainAttribute(IElementDefine pHeroDefine)
    {        
        if(!pHeroDefine.IsNull)
		{
            // The hero define's HeroBaseInfo names an actor define, and MainAttribute is read from
            // that actor's HeroActor/Actor/Numeric container. 0 is returned if either define is
            // missing.
            string _HeroActor =  pHeroDefine.getPropertyDefaultValues().getStrContainer("Hero").getStrContainer("HeroBaseInfo").getString("Actor");
            IElementDefine _HeroActorDefine = JalvoLiaCore.getElementSystem().getDefineLibrary().getElementDefine(_HeroActor);
            if (!_HeroActorDefine.IsNull)
            {
                return _HeroActorDefine.getPropertyDefaultValues().getStrContainer("HeroActor").getStrContainer("Actor").getStrContainer("Numeric").getInt("MainAttribute");
            }
		}
		return 0;
    }

	public static void SetFullScreen( bool bFullScreen, bool OnlySave = false )
	{        
	}

	/// <summary>
	/// Reference resolution that AutoResize scales the GUI from.
	/// </summary>
	public static int m_ScreenWidth = 1280;
	public static int m_ScreenHeight = 720;
    public static void SetAntiAliasing(int Value)
    {
        // Applies the value at once through QualitySettings and also records it in CustomConfig.
        QualitySettings.antiAliasing = Value;
        CustomConfig.AntiAliasing = Value;        
    }
	
    /// <summary>
    /// 设置小地图UI的位置
    /// </summary>
    /// <param name="IsPosLeft"></param>
    public static void SetMidMapModel(bool IsPosLeft)
    {
        CustomConfig.MinMapPosInLeft = IsPosLeft;
        // Stores the bool as its ToString text ("True" or "False") and saves the whole config at
        // once. The config must already have been loaded by LoadCfgFile2Dict.
        Global.SetCfg(CFG_KEY.MINMAPMODEL, IsPosLeft.ToString());
        SaveCfg();
    }

	public static void AutoResize() 
    {	
		// Scale is the real screen size over the 1280x720 reference; for example 1920x1080 gives
		// 1.5 on both axes. GUI.matrix affects immediate-mode GUI drawn in OnGUI.
		Vector2 ScreenScale = new Vector2(Screen.width / Convert.ToSingle(m_ScreenWidth), Screen.height / Convert.ToSingle(m_ScreenHeight)); 
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (ScreenScale.x, ScreenScale.y, 1)); 		
	}

   /// <summary>
   /// 文件加载
   /// </summary>
   /// <param name="Name"></param>
   /// <returns></returns>
    public static ArrayList LoadFile(string Name)  
	{    
	    StreamReader stArchivo = null;     	
	    try 
	    {
		    // Any failure to open the file, such as a missing file, returns null instead of
		    // throwing.
		    stArchivo= File.OpenText(Name);
	    }
	    catch(Exception)
	    {
		    return null;
	    }
    	
	    string strLinea = "";     	
	    ArrayList ArrayString = new ArrayList();

	    // Each line becomes one string element with its line ending removed. An empty file gives
	    // an empty list, not null.
	    while ((strLinea = stArchivo.ReadLine()) != null)
	    {
		    ArrayString.Add(strLinea);
	    }
        stArchivo.Close();
        stArchivo.Dispose();         	
	    return ArrayString;
    }

    public static ArrayList LoadFile(string Path, string Name)
    {
        StringBuilder _StringBuilder = GetStringBuilder();
        _StringBuilder.Append(Path);
        // Joins path and name with "//"; for example ("Logs", "a.txt") opens "Logs//a.txt".
        _StringBuilder.Append("//");
        _StringBuilder.Append(Name);
        return LoadFile(_StringBuilder.ToString());
    }

    /// <summary>
    /// 判断是否是首次人机匹配
    /// </summary>
    public static bool IsFirstNPCMatch
    {
        get
        {
            CCtrlerPlayerBaseInfo _PlayerbaseInfoCtrler = JalvoLiaCore.getPlayerBaseInfoCtrler();
            if (_PlayerbaseInfoCtrler.IsNull)
            {
                return false;
            }
            // Reads NPCMatchCount from the player's settings. A missing controller gives false,
            // and a count of 0 or less gives true.
            int NPCMatchCount = _PlayerbaseInfoCtrler.getBase().getSettings().getInt("NPCMatchCount");
            return (NPCMatchCount <= 0);
        }
    }
    //CFG 配置文件处理
    public static void LoadCfgFile2Dict(string DirPath, string Name)
    {

        // Old contents are dropped first, so each load replaces the whole dictionary.
        CfgDict.Clear();
        //在DirPath路径下寻找配置文件。     
        cfgFileFullName = Path.Combine(DirPath, Name);

        //不存在的话，创建一个空的配置文件。     
        bool isExist = File.Exists(cfgFileFullName);
        if (!isExist)
        {
            // Creates the file empty so the read below never fails on a missing file. An empty
            // file leaves CfgDict with no entries.
            StreamWriter cfgFileWriter = new StreamWriter(File.Create(cfgFileFullName), System.Text.Encoding.Default);
            cfgFileWriter.Close();
        }

        //将配置文件中的所有值读入CfgDict里，方便进行操作。      
        StreamReader cfgFileReader = new StreamReader(cfgFileFullName, System.Text.Encoding.Default);
        string line;
        int Annotations_count = 0;
        while ((line = cfgFileReader.ReadLine()) != null)
        {
            // Comment and blank lines are kept under synthetic keys ";0", ";1" and so on, which
            // lets SaveCfg write them back unchanged.
            if (line.StartsWith(";") || string.IsNullOrEmpty(line))
            {
                CfgDict.Add(";" + Annotations_count++, line);
                continue;
            }
            // Only the parts before the first and second "=" are used; for example "a=b=c" stores
            // key "a" with value "b". A repeated key keeps the value from its last line.
            string[] tempArray = line.Split('=');
            if (tempArray.Length >= 2)
            {
                if (CfgDict.ContainsKey(tempArray[0]))
                {
                    CfgDict[tempArray[0]] = tempArray[1];
                }
                else
                {
                    CfgDict.Add(tempArray[0], tempArray[1]);
                }
            }
            else
            {
                // A line with no "=" is kept like a comment line so it survives a save.
                CfgDict.Add(";" + Annotations_count++, line);
                continue;
            }
        }
        cfgFileReader.Close();
    }

    public static bool IsCfgDictEmpty()
    {
        return CfgDict.Count == 0;
    }


    public static string GetCfgValue(string key)
    {
        // An empty dictionary gives null, while a loaded dictionary without the key gives an empty
        // string. Callers can tell "not loaded" from "not set".
        if (CfgDict.Count > 0)
        {
            if (CfgDict.ContainsKey(key))
            {
                return CfgDict[key];
            }
            else
            {
                return string.Empty;
            }
        }
        return null;
    }

    public static void SetCfg(string key, string value)
    {
        // Changes memory only; nothing reaches the file until SaveCfg.
        if (CfgDict.ContainsKey(key))
        {
            CfgDict[key] = value;
        }
        else
        {
            CfgDict.Add(key, value);
        }
    }

    public static void SaveCfg()
    {
        // Overwrites the whole file with the same encoding that LoadCfgFile2Dict reads with.
        StreamWriter sw = new StreamWriter(cfgFileFullName, false, System.Text.Encoding.Default);
        IDictionaryEnumerator eor = CfgDict.GetEnumerator();
        while (eor.MoveNext())
        {
            // Synthetic comment keys write only their stored line. Real keys are written back as
            // key=value.
            if (eor.Key.ToString().StartsWith(";"))
            {
                sw.WriteLine(eor.Value);
                continue;
            }
            sw.WriteLine(eor.Key + "=" + eor.Value);
        }
        sw.Close();
    }

    public static bool ExistErrorCharacter(  string Text )
    {
        /// <summary>
        /// 屏蔽特殊字符串名称
        /// </summary>
        IIntKeyValueContainer _CharacterKeyContainer = JalvoLiaCore.getConfigDataManager().getConfigDataUseIntKey("Blocking.IntCfg");
        if (!_CharacterKeyContainer.IsNull)
        {
            // Indexes entries 0 to getCount()-1, so the container's int keys are expected to run
            // from 0 without gaps.
            for (int i = 0; i < _CharacterKeyContainer.getCount(); ++i)
            {
                string Key = _CharacterKeyContainer.getStrContainer(i).getString("Name");
                // An entry with an empty Name becomes a single space, so then any text containing
                // a space is reported.
                if (string.IsNullOrEmpty(Key)) { Key = " "; }
                if (Text.IndexOf(Key)!= -1)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static void CreateFile(string path, string name, ArrayList info)
    {  //写文件 
        StreamWriter sw;


        StringBuilder Tmp = Global.GetStringBuilder();
        Tmp.Append(path);
        Tmp.Append("//");
        Tmp.Append(name);

        FileInfo f = new FileInfo(Tmp.ToString());

        // Creates the file if it is absent, otherwise appends. Existing lines are never replaced.
        if (!f.Exists)
        {
            sw = f.CreateText();

        }
        else
        {
            sw = f.AppendText();

        }
        for (int i = 0; i < info.Count; i++)
        {
            // Items that are not strings become null through "as", and WriteLine writes an empty
            // line for them.
            string newLine = info[i] as string;
            sw.WriteLine(newLine);
        }

         sw.Close();
         sw.Dispose();  

    }
    /// <summary>
    /// 删除指定路径下的指定文件名的文件
    /// </summary>
    /// <param name="Path"></param>
    /// <param name="Name"></param>
    public static void DeleteFile(string Path, string Name)
    {
        StringBuilder _StringBuilder = Global.GetStringBuilder();
        _StringBuilder.Append(Path);
        _StringBuilder.Append("//");
        _StringBuilder.Append(Name);
        string FileName = _StringBuilder.ToString();
        if (File.Exists(FileName))
        {            
            // Clearing attributes such as read-only first matters because File.Delete refuses
            // read-only files.
            File.SetAttributes(FileName, FileAttributes.Normal);
            File.Delete(FileName);
        }
    }

    /// <summary>
    /// 删除文件夹下的文件
    /// </summary>
    /// <param name="FileName"></param>
    public static void DeleteFile(string FileName)
    {
        // Takes a full path; a missing file is ignored.
        if (File.Exists(FileName))
        {
            File.SetAttributes(FileName, FileAttributes.Normal);
            File.Delete(FileName);
        }
    }

    public static Coroutine WaitForAnimationRatio(MonoBehaviour behaviour, Animation animation, string name, float ratio, bool autoStart = false)
    {
        // Returns null without starting anything when the animation, name, clip state or behaviour
        // is missing. Callers cannot yield on the result in those cases.
        if (animation == null || string.IsNullOrEmpty(name))
        {
            return null;
        }

        AnimationState anim = animation[name];
        if (anim == null || Mathf.Approximately(Mathf.Abs(anim.normalizedTime - ratio), 0.01f))
        {
            return null;
        }

        if (behaviour != null)
        {
          // Runs on the given behaviour, so the wait stops if that behaviour is disabled or
          // destroyed.
          return behaviour.StartCoroutine(WaitForAnimationRatioCo(animation, name, ratio, autoStart));
        }

        return null;
    }

    public static Coroutine WaitForFrames(MonoBehaviour behaviour, int count)
    {
        if (behaviour != null)
        {
            // The wait ends after count frames; a count of 0 or less finishes at once.
            return behaviour.StartCoroutine(WaitForFramesCo(count));
        }
        return null;
    }
    /// <summary>
    /// 真实的等待时间
    /// </summary>
    /// <param name="behaviour"></param>
    /// <param name="time"></param>
    /// <returns></returns>
    public static Coroutine WaitForRealSeconds(MonoBehaviour behaviour, float time)
    {
        if (behaviour != null)
        {
            // Waits in real time, so it still ends while Time.timeScale is 0.
            return behaviour.StartCoroutine(WaitForRealSecondsCo(time));
        }
        return null;
    }

    static IEnumerator WaitForAnimationRatioCo(Animation animation, string name, float ratio, bool autoStart)
    {
        AnimationState anim = animation[name];
        if (anim == null)
        {
            // Animation node not found
            yield break;
        }

        if (autoStart)
        {
            // With autoStart the clip is played first. If Play fails, the wait ends at once.
            if (!animation.Play(name))
            {
                // Animation play failed
                yield break;
            }
        }

        // Finishes within 0.01 of the target; for example a ratio of 0.5 completes once
        // normalizedTime reaches about 0.49.
        while (anim.normalizedTime + 0.01f + float.Epsilon < ratio)
        {
            // If the animation stops before the ratio is reached, the wait ends instead of waiting
            // forever.
            if (!animation.isPlaying)
            {
                // Animation play failed
                yield break;
            }

            yield return null;
        }
    }

    static IEnumerator WaitForFramesCo(int count)
    {
        while (count > 0)
        {
            --count;
            yield return null;
        }
    }

    static IEnumerator WaitForRealSecondsCo(float time)
    {
        // Uses realtimeSinceStartup, which ignores Time.timeScale, unlike WaitForSeconds.
        float current = Time.realtimeSinceStartup;
        while (Time.realtimeSinceStartup - current < time)
        {
            yield return null;
        }
    }

    public static Vector3 ConvertToVector3(CVector3 cv3)
    {
        // A null engine vector converts to Vector3.zero.
        if (cv3.IsNull)
        {
            return Vector3.zero;
        }
        Vector3 v3 = new Vector3(cv3.x, cv3.y, cv3.z);
        return v3;
    }

    /// <summary>
    /// 根据字符返回对应的按键字符串表示
    /// </summary>
    /// <param name="InputKey"></param>
    /// <returns></returns>
    public static string GetInputKeyText(KeyCode InputKey)
    {
        string Text;
        // KeyCode.None shows as "N/A".
        if (InputKey == KeyCode.None)
        {
            Text = "N/A";
        }
        else
        {
            Text = InputKey.ToString();
            // Shortens the four modifier names to fit key labels.
            if (Text == "LeftAlt")
                Text = "LAlt";

            if (Text == "LeftControl")
                Text = "LCtrl";

            if (Text == "RightAlt")
                Text = "RAlt";

            if (Text == "RightControl")
                Text = "RCtrl";

            // Top-row number keys drop their prefix; for example Alpha1 shows as "1".
            if (Text.IndexOf("Alpha") != -1)
            {
                Text = Text.Replace("Alpha", string.Empty);
            }            

        }
        return Text;
    }

    /// <summary>
    /// 去掉文件扩展名
    /// </summary>
    /// <param name="path">Path.</param>
    public static string RemoveExtFileName(string path)
    {
        // Cuts at the last dot anywhere in the string, so a dot in a directory name counts too.
        // For example "dir/file.txt" gives "dir/file", and a path with no dot comes back
        // unchanged.
        int len = path.LastIndexOf(".");
        if (len < 0)
        {
            return path;
        }
        string retVal = path.Substring(0, len);
        return retVal;
    }

    public static string ExtractFileName(string path)
    {
        return Path.GetFileName(path);
    }

    public static string ExtractPureFileName(string path)
    {
        return Path.GetFileNameWithoutExtension(path);
    }

    public static string ExtractFilePath(string path)
    {
        return Path.GetDirectoryName(path);
    }

    /// <summary>
    /// 获取默认黑色颜色
    /// </summary>
    /// <returns></returns>
    public static Color GetGreyColor()
    {
        return new Color(1 / 255.0f, 0 / 255.0f, 0 / 255.0f);
    }

    public static bool IsClipCursor()
    {
        // Only the two named scenes give true; every other loaded scene gives false.
        switch (Application.loadedLevelName)
        {
            case "TD5V5_new":
                return true;
            case "GuideTD5V5":
                return true;
        }
        return false;
    }

    /// <summary>
    /// 操作记录，点击头像选择英雄
    /// </summary>
    public static void RecordOperation_SelectHero()
    {
    }   
    /// <summary>
    /// 操作记录，锁定某个头像
    /// </summary>
    public static void RecordOperation_LockHero()
    {
    }   
    /// <summary>
    /// 返回我的金币的数量
    /// </summary>
    /// <returns></returns>
    public static int GetMyGold()
    {
        CCtrlerPlayerBaseInfo _PlayerBaseInfo = JalvoLiaCore.getPlayerBaseInfoCtrler();
        // Gold and coin come from the same base-info currency lookup. A missing controller gives
        // 0.
        return _PlayerBaseInfo.IsNull ? 0 : _PlayerBaseInfo.getBase().getCurrency(CurrencyType.ctGold);
    }

    public static int GetMyCoin()
    {
        CCtrlerPlayerBaseInfo _PlayerBaseInfo = JalvoLiaCore.getPlayerBaseInfoCtrler();
        return _PlayerBaseInfo.IsNull ? 0 : _PlayerBaseInfo.getBase().getCurrency(CurrencyType.ctCoin);
    }

    public static int GetMyUserId()
    {
        // Gives the same value as the MyUserId property.
        return JalvoLiaCore.getCore().getAccount().getUserId();
    }

    public static string GetMyUserName()
    {
        return JalvoLiaCore.getCore().getAccount().getNickName();
    }
}
