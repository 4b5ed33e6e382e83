/*
 * Holds the client's user settings in static fields behind static properties. Most setters store
 * the value, persist it, and then raise a matching static delegate so that listeners, such as the
 * shadow handler, can react. Audio, camera, shadow and hint flags are written together into the
 * player's settings container by saveSetup. loadCustomConfig reads them back and raises the
 * delegates, and a stored "ConfigHasSet" flag separates a first-time player from one with saved
 * values. Graphics, anti-aliasing, camera speed and environment-effect options go to a separate
 * key/value config through Global.SetCfg and Global.SaveCfg, and the vertical-screen flag goes to
 * PlayerPrefs.
 */
using UnityEngine;
using JalvoLia;

public class CustomConfig
{
	/// <summary>
	/// Each delegate type carries the new value of one setting. The static fields below are
	/// multicast, so components add handlers with += and remove them with -=, and a null field
	/// means nobody is listening, which every raising site checks before calling.
	/// </summary>
	public delegate void onMaleSoundChange(bool bEnableSound);
	public delegate void onEnableSoundChange(bool bEnableSound);
	public delegate void onEnableMusicChange(bool bEnableMusic);
	public delegate void onEnableAutoAttackChange(bool bEnableAutoAttack);
	public delegate void onEnableLocateSkillDirectlyFire(bool bEnableLocateSkillDirectlyFire);
	public delegate void onShowOtherPlayerChange(bool bShowOtherPlayer);
	public delegate void onLockCameraChange(bool LockCamera);
	public delegate void onDisplaySkillRangedHint(bool diplaySkillRanged);
	public delegate void onShowShadowChange(bool bShowShadow);
	public delegate void onEnableFullScreen(bool bEnableFullScreen);
	public delegate void onSoundVolumeChange(float Value);
	public delegate void onButtonMute(bool Value);
	public delegate void onMusicVolumeChange(float Value);
	public delegate void onApplicationFocusChange(bool bFocus);
	public delegate void onMinMapPosChanged(bool isLeft);

	public static onMaleSoundChange m_onMaleSoundChange = null;
	public static onEnableSoundChange m_onEnableSoundChange = null;
	public static onEnableMusicChange m_onEnableMusicChange = null;
	public static onEnableAutoAttackChange m_onEnableAutoAttackChange = null;
	public static onEnableLocateSkillDirectlyFire m_onEnableLocateSkillDirectlyFire = null;
	public static onShowOtherPlayerChange m_onShowOtherPlayerChange = null;
	public static onLockCameraChange m_onLockCameraChang = null;
	public static onDisplaySkillRangedHint m_onDiplaySkillRangedHint = null;
	public static onShowShadowChange m_onShowShadowChange = null;
	public static onEnableFullScreen m_onEnableFullScreen = null;
	public static onSoundVolumeChange m_onSoundVolumeChange = null;
	public static onButtonMute m_onButtonMute = null;
	public static onMusicVolumeChange m_onMusicVolumeChange = null;
    public static onApplicationFocusChange m_onApplicationFocusChange = null;
    public static onMinMapPosChanged m_onMinMapPosChanged = null;
    /// <summary>
    /// Parameterless follow-up that MinMapPosInLeft invokes after m_onMinMapPosChanged, and only
    /// when that delegate is non-null.
    /// </summary>
    public static System.Action m_doMinMapPosChanged = null;
    public static onEnvironmentEffectsCfgChanged m_NotifyEnvironmentEffectsChangeBySetting = null;

	/// <summary>
	/// Keys under which saveSetup and loadCustomConfig store values in the player's settings
	/// container; renaming one leaves values saved under the old key unread.
	/// </summary>
	static string strConfigHasSet = "ConfigHasSet";
	static string strEnableSound = "EnableSound";
	static string strEnableMusic = "EnableMusic";
	static string strMaleSound = "MaleSound";
	static string strEnableAutoAttack = "EnableAutoAttackAI";
	static string strEnableLocateSkillDirectlyFire = "EnableLocateSkillDirectlyFire";
	static string strEnableLockCamera = "EnableLockCamera";
	static string strShowShadow = "ShowShadow";
	static string strUIMute = "UIMute";
	static string strSoundVolume = "SoundVolume";
	static string strMusicVolume = "MusicVolume";
    static string strMinMapPosInLeft = "MinMapPosInLeft";
	static string strDisplaySkillRangedHint = "DisplaySkillRangedHint";
    static string strAutoReadyAfterMatch = "AutoReadyAfterMatch";

	/// <summary>
	/// Fields with initializers hold these defaults until loadCustomConfig runs; the rest start at
	/// false or 0.
	/// </summary>
	static bool m_bMaleSound = true;
	static bool m_bEnableSound = true;
	static bool m_bEnableMusic = true;
    static bool m_bExpandMainMenu = true;
    static bool m_bAutoReadyAfterMatching = false;
	static bool m_bShowOtherPlayer = true;
	static bool m_bEnableAutoAttack;
	static bool m_bEnableLocateSkillDirectlyFire;
	static bool m_bLockCamer;
	static bool m_bShowShadow;
	static bool m_bDisplaySkillRangedHint = true;
	/// <summary>
	/// Stored inverted: saveSetup writes !m_bUIMute and loadCustomConfig negates on read, so a
	/// round trip keeps the value (true is saved as false and read back as true).
	/// </summary>
	static bool m_bUIMute = true;
    static bool m_bFocus = true;
	static float m_fSoundVolume;
	static float m_fMusicVolume;
    static bool m_bMinMapInLeft = true;
    static bool m_bIsVerticalScreen; // 分辨率方向，竖屏，或横屏

	/// <summary>
	/// The scale set through CameraMoveSpeed is turned into m_RealCameraMoveSpeed between
	/// m_MixCameraMoveSpeed and m_MaxCameraMoveSpeed, which CustomConfigInit.UpdateCustomConfig
	/// fills from "Misc.StrCfg", so that call must come first.
	/// </summary>
	static float m_CameraMoveSpeedScale;
	public static int m_RealCameraMoveSpeed;
	public static int m_MaxCameraMoveSpeed;
	public static int m_MixCameraMoveSpeed;

	/// <summary>
	/// Starts at -1; this index is neither validated nor persisted.
	/// </summary>
	static int m_SelectedTurnItemIndex = -1;
	public static bool ShowOtherPlayer
	{
		get
		{
			return m_bShowOtherPlayer;
		}
		set
		{
			m_bShowOtherPlayer = value;
			// saveSetup writes no key for m_bShowOtherPlayer, so this call stores the other
			// settings while this flag lives in memory only.
			saveSetup();
			if(m_onShowOtherPlayerChange != null)
			{
				m_onShowOtherPlayerChange(m_bShowOtherPlayer);
			}
		}
	}

	#region 玩家室内设置
	public static bool MaleSound
	{
		get
		{
			return m_bMaleSound;
		}
		set
		{
			// Pattern shared by most setters: store the field, persist through saveSetup, then
			// notify, so a listener that reads other settings sees them already stored.
			m_bMaleSound = value;
			saveSetup();
			if (m_onMaleSoundChange != null)
			{
				m_onMaleSoundChange(m_bMaleSound);
			}
		}
	}

	public static bool EnableSound
	{
		get
		{
			return m_bEnableSound;
		}
		set
		{
			m_bEnableSound = value;
			saveSetup();
			if (m_onEnableSoundChange != null)
			{
				m_onEnableSoundChange(m_bEnableSound);
			}
		}
	}

    public static bool IsVerticalScreen
    {
        get
        {
            // A missing key is seeded with 1, so a fresh install reads as vertical; the getter
            // rereads PlayerPrefs every time, so m_bIsVerticalScreen only caches the last read or
            // write.
            if (!PlayerPrefs.HasKey("IsVerticalScreen"))
            {
                PlayerPrefs.SetInt("IsVerticalScreen", 1);//默认垂直显示
            }
            m_bIsVerticalScreen = PlayerPrefs.GetInt("IsVerticalScreen") == 1 ? true : false;
            return m_bIsVerticalScreen;
        }
        set
        {
            m_bIsVerticalScreen = value;
            // Kept only in PlayerPrefs as 1 or 0; it does not go through saveSetup and raises no
            // delegate.
            PlayerPrefs.SetInt("IsVerticalScreen", m_bIsVerticalScreen ? 1 : 0);
        }
    }

    public static bool EnableAutoReadyAfterMatching
    {
        get
        {
            return m_bAutoReadyAfterMatching;
        }
        set
        {
            // Persisted by saveSetup under "AutoReadyAfterMatch" and read back on load, but no
            // delegate is raised.
            m_bAutoReadyAfterMatching = value;
            saveSetup();
        }
    }

	public static bool EnableMusic
	{
		get
		{
			return m_bEnableMusic;
		}
		set
		{
			m_bEnableMusic = value;
			saveSetup();
			if (m_onEnableMusicChange != null)
			{
				m_onEnableMusicChange(m_bEnableMusic);
			}
		}
	}

	public static bool EnableAutoAttack
	{
		get
		{
			return m_bEnableAutoAttack;
		}
		set
		{
			m_bEnableAutoAttack = value;
			saveSetup();
			if (m_onEnableAutoAttackChange != null)
			{
				m_onEnableAutoAttackChange(m_bEnableAutoAttack);
			}
		}
	}

	public static bool EnableLocateSkillDirectlyFire
	{
		get
		{
			return m_bEnableLocateSkillDirectlyFire;
		}
		set
		{
			m_bEnableLocateSkillDirectlyFire = value;
			saveSetup();
			if (m_onEnableLocateSkillDirectlyFire != null)
			{
				m_onEnableLocateSkillDirectlyFire(m_bEnableLocateSkillDirectlyFire);
			}
		}
	}

	public static bool ExpandMainMenu
	{
		get
		{
			return m_bExpandMainMenu;
		}
		set
		{
			// saveSetup has no key for this flag, and loadCustomConfig resets it to true on every
			// call.
			m_bExpandMainMenu = value;
			saveSetup();
		}
	}

	public static bool DiplaySkillRangedHint
	{
		get 
		{
			return m_bDisplaySkillRangedHint;
		}
		set
		{
			m_bDisplaySkillRangedHint = value;
			saveSetup();
			if(m_onDiplaySkillRangedHint != null)
			{
				m_onDiplaySkillRangedHint(m_bDisplaySkillRangedHint);
			}
		}
	}

	public static bool LockCamera
	{
		get 
		{
			return m_bLockCamer;
		}
		set
		{
			// loadCustomConfig fills this field without raising m_onLockCameraChang; only this
			// setter notifies.
			m_bLockCamer = value;
			saveSetup();
			if(m_onLockCameraChang != null)
			{
				m_onLockCameraChang(m_bLockCamer);
			}
		}
	}

	//--------------------------------------------------------
	public static bool ShowShadow
	{
		get 
		{
			return m_bShowShadow;
		}
		set
		{
			m_bShowShadow = value;
			saveSetup();
			if(m_onShowShadowChange != null)
			{
				m_onShowShadowChange(m_bShowShadow);
			}
		}
	}

	public static float SoundVolume
	{
		get
		{
			return m_fSoundVolume;
		}
		set
		{
			m_fSoundVolume = value;
			saveSetup();
			if(m_onSoundVolumeChange != null)
			{
				m_onSoundVolumeChange(m_fSoundVolume);
			}
		}
	}

	public static bool UIMute
	{
		get
		{
			return m_bUIMute;
		}
		set
		{
			m_bUIMute = value;
			saveSetup();
			if(m_onButtonMute != null)
			{
				m_onButtonMute(m_bUIMute);
			}
		}
	}

    public static bool ApplicationFocus
    {
        get
        {
            return m_bFocus;
        }
        set
        {
            // Held in memory only; it is not saved, just forwarded to listeners.
            m_bFocus = value;
            if (m_onApplicationFocusChange != null)
            {
                m_onApplicationFocusChange(m_bFocus);
            }
        }
    }

	public static int SelectedTurnItemIndex
	{
		get 
		{ 
			return m_SelectedTurnItemIndex; 
		}
		set
		{
			m_SelectedTurnItemIndex = value;
		}
	}

	public static float MusicVolume
	{
		get
		{
			return m_fMusicVolume;
		}
		set
		{
			m_fMusicVolume = value;
			saveSetup();
			if(m_onMusicVolumeChange != null)
			{
				m_onMusicVolumeChange(m_fMusicVolume);
			}
		}
	}

	public static float CameraMoveSpeed
	{
		get 
		{
			return m_CameraMoveSpeedScale;
		}
		set
		{
			m_CameraMoveSpeedScale = value;
			// Worked example: with min 100, max 500 and scale 0.25, the speed is 100 + (int)(0.25
			// * 400) = 200. The cast truncates toward zero, and a scale outside 0..1 is not
			// clamped, so the result then falls outside the bounds.
			m_RealCameraMoveSpeed = m_MixCameraMoveSpeed + (int)(m_CameraMoveSpeedScale * (m_MaxCameraMoveSpeed - m_MixCameraMoveSpeed));
			// The scale, not the derived speed, is what gets written to the config.
			Global.SetCfg(CFG_KEY.CAMERAMOVESPEED, value.ToString());
			Global.SaveCfg();
		}
	}

	public static bool MinMapPosInLeft
	{
        get
        {
            return m_bMinMapInLeft;
        }
        set
        {
            // Not saved here; UpdateCustomConfig sets it from the MINMAPMODEL config entry.
            m_bMinMapInLeft = value;
            if (m_onMinMapPosChanged != null)
            {
                m_onMinMapPosChanged(m_bMinMapInLeft);
                if (null != m_doMinMapPosChanged)
                    m_doMinMapPosChanged();
            }
        }
	}
	public static bool IsInHall
    {
        get;
        set;
    }
	
	public delegate void NotifyFullScreenChangeBySetting();

	public static NotifyFullScreenChangeBySetting m_NotifyFullScreenChangeBySetting = null;
	static bool m_FullScreen = false;
    public static bool FullScreen
    {
        get
        {
            return m_FullScreen;
        }
        set
        {
            // The notification has no argument, so listeners read FullScreen back;
            // UpdateCustomConfig sets it from the FULLSCREEN config entry.
            m_FullScreen = value;
            if (m_NotifyFullScreenChangeBySetting != null)
            {
                m_NotifyFullScreenChangeBySetting();
            }
        }
    }
    public static ResolutionValue CurResolutionValue
    {
        get ;set;
    }
	
	static int m_AntiAliasing;
	public static int AntiAliasing
	{
		get
		{
			return m_AntiAliasing;
		}
		set
		{
			// The config is written only on a real change; because the field starts at 0, a first
			// set of 0 writes nothing.
			if (m_AntiAliasing != value)
			{
				m_AntiAliasing = value;
				Global.SetCfg(CFG_KEY.ANLIASTIGN, m_AntiAliasing.ToString());
				Global.SaveCfg();
			}
		}
	}
	
	static int m_GraphicsLevel;
	public static int GraphicsLevel
	{
		get
		{
			return m_GraphicsLevel;
		}
		set
		{
			// Same change-only rule as AntiAliasing, so an initial 0 is never written by this
			// setter.
			if (m_GraphicsLevel != value)
			{
				m_GraphicsLevel = value;
				Global.SetCfg(CFG_KEY.GRAPHICS_LEVEL, m_GraphicsLevel.ToString());
				Global.SaveCfg();
			}
		}
	}

	static bool m_EnvironmentEffects;
	// 是否显示光尘等特效
	public delegate void onEnvironmentEffectsCfgChanged(bool IsShow);

	public static bool ShowEnvironmentEffects
	{
		get
		{
			return m_EnvironmentEffects;
		}
		set
		{
			// Listeners fire only on a real change and before m_EnvironmentEffects is updated, so
			// a handler that reads ShowEnvironmentEffects still sees the old value. The
			// "true"/"false" string is stored on every set, whether or not the value changed.
			if (m_EnvironmentEffects != value)
            {
                if (null != m_NotifyEnvironmentEffectsChangeBySetting)
				    m_NotifyEnvironmentEffectsChangeBySetting(value);
			}

			m_EnvironmentEffects = value;
			string v;
			if (value) v = "true";
			else v = "false";
			Global.SetCfg(CFG_KEY.SHOW_ENVIRONMENT_EFFECTS, v);
			Global.SaveCfg();
		}
	}

	#endregion
	

	public static void loadCustomConfig()
	{
		// Defaults are reset first, so a player without saved settings, or with no player base at
		// all, gets them. Fields not reset here (auto attack, skill fire, camera lock, shadow,
		// skill hint, UI mute) keep their current values when nothing is loaded.
		m_bMaleSound = true;
		m_bEnableMusic = true;
		m_bEnableSound = true;
        m_bExpandMainMenu = true;
        m_bAutoReadyAfterMatching = false;
		m_fSoundVolume = 0.5f;
		m_fMusicVolume = 0.5f;
		CCtrlerPlayerBaseInfo playerBase = JalvoLiaCore.getPlayerBaseInfoCtrler();
		if (!playerBase.IsNull)
		{
			// Every saveSetup writes "ConfigHasSet" as true, so only a player who has saved at
			// least once takes this branch. Each read is followed by its delegate, mirroring the
			// setters without saving again.
			if(playerBase.getBase().getSettings().getBool(strConfigHasSet))
			{
				m_bMaleSound = playerBase.getBase().getSettings().getBool(strMaleSound);
				if((m_onMaleSoundChange != null))
				{
					m_onMaleSoundChange(m_bMaleSound);
				}

				m_bEnableSound = playerBase.getBase().getSettings().getBool(strEnableSound);
				if((m_onEnableSoundChange != null))
				{
					m_onEnableSoundChange(m_bEnableSound);
				}

                // Read without raising any delegate.
                m_bAutoReadyAfterMatching = playerBase.getBase().getSettings().getBool(strAutoReadyAfterMatch);
				
				m_bEnableMusic = playerBase.getBase().getSettings().getBool(strEnableMusic);
				if((m_onEnableMusicChange != null))
				{
					m_onEnableMusicChange(m_bEnableMusic);
				}
					
				m_bEnableAutoAttack = playerBase.getBase().getSettings().getBool(strEnableAutoAttack);
				if((m_onEnableAutoAttackChange != null))
				{
					m_onEnableAutoAttackChange(m_bEnableAutoAttack);
				}
				
				m_bEnableLocateSkillDirectlyFire = playerBase.getBase().getSettings().getBool(strEnableLocateSkillDirectlyFire);
				if((m_onEnableLocateSkillDirectlyFire != null))
				{
					m_onEnableLocateSkillDirectlyFire(m_bEnableLocateSkillDirectlyFire);
				}

				m_bLockCamer = playerBase.getBase().getSettings().getBool(strEnableLockCamera);

				m_bShowShadow = playerBase.getBase().getSettings().getBool(strShowShadow);
				if((m_onShowShadowChange != null))
				{
					m_onShowShadowChange(m_bShowShadow);
				}

				// The negation undoes the inversion that saveSetup applies.
				m_bUIMute = !(playerBase.getBase().getSettings().getBool(strUIMute));
				if((m_onButtonMute != null))
				{
					m_onButtonMute(m_bUIMute);
				}

				m_fSoundVolume = playerBase.getBase().getSettings().getFloat(strSoundVolume);
				if((m_onSoundVolumeChange != null))
				{
					m_onSoundVolumeChange(m_fSoundVolume);
				}

				m_fMusicVolume = playerBase.getBase().getSettings().getFloat(strMusicVolume);
				if((m_onMusicVolumeChange != null))
				{
					m_onMusicVolumeChange(m_fMusicVolume);
				}

				// This key is checked with exist() because it may not have been stored yet; a
				// missing key means the hint is shown.
				if (playerBase.getBase().getSettings().exist(strDisplaySkillRangedHint,EValueType.vtBool))
				{
					m_bDisplaySkillRangedHint = playerBase.getBase().getSettings().getBool(strDisplaySkillRangedHint);
				}
				else
				{
					// 如果没有找到，说明字段还没有存下，那么默认为显示
					m_bDisplaySkillRangedHint = true;
				}

				if((m_onDiplaySkillRangedHint != null))
				{
					m_onDiplaySkillRangedHint(m_bDisplaySkillRangedHint);
				}
			}
			else
			{
				//游戏品质 高
				if (SystemInfo.graphicsShaderLevel > 30)
				{
					// First-time players get shadows only when Unity reports a shader level above
					// 30; this default is not saved until some setter calls saveSetup.
					m_bShowShadow = true;
				}
				else
				{
					m_bShowShadow = false;
				}
			}
		}
	}
	
	// ----------------------------
	// saveSetup()
	// ----------------------------
	/// <summary>
	/// Saves the setup.
	/// </summary>
	public static void saveSetup()
	{
		CCtrlerPlayerBaseInfo playerBase = JalvoLiaCore.getPlayerBaseInfoCtrler();
		// The container writes happen only when a player base exists, but the player manager below
		// is still asked to save whenever it exists.
		if (!playerBase.IsNull)
		{
			playerBase.getBase().getSettings().setBool(strMaleSound, m_bMaleSound);
			playerBase.getBase().getSettings().setBool(strEnableSound, m_bEnableSound);
			playerBase.getBase().getSettings().setBool(strEnableMusic, m_bEnableMusic);
			playerBase.getBase().getSettings().setBool(strEnableAutoAttack, m_bEnableAutoAttack);
			playerBase.getBase().getSettings().setBool(strEnableLocateSkillDirectlyFire, m_bEnableLocateSkillDirectlyFire);
			playerBase.getBase().getSettings().setBool(strEnableLockCamera, m_bLockCamer);
			playerBase.getBase().getSettings().setBool(strShowShadow, m_bShowShadow);
			playerBase.getBase().getSettings().setBool(strUIMute, !m_bUIMute);
			playerBase.getBase().getSettings().setFloat(strSoundVolume, m_fSoundVolume);
			playerBase.getBase().getSettings().setFloat(strMusicVolume, m_fMusicVolume);
			// Marks the settings as user-set, so the next loadCustomConfig reads them instead of
			// applying first-time defaults.
			playerBase.getBase().getSettings().setBool(strConfigHasSet, true);
			playerBase.getBase().getSettings().setBool(strDisplaySkillRangedHint, m_bDisplaySkillRangedHint);
            playerBase.getBase().getSettings().setBool(strAutoReadyAfterMatch, m_bAutoReadyAfterMatching);
		}

		IPlayerManager mgr = JalvoLiaCore.getCore().getPlayerManager();
		if (!mgr.IsNull)
		{
			mgr.savePlayerSettings();
		}
	}
}
