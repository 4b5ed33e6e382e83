/*
 * Brings up, runs and tears down the client layer around the JalvoLia core from one persistent
 * MonoBehaviour. InitCore first runs ClearCore and UnInitCore. It then builds the config loader
 * and resource manager, initialises the core with them, registers the scene listener, sets up the
 * platform, pools and script and music config, and registers the data-layer controllers last.
 * Update advances the core each frame by the seconds since the previous frame ended, then ticks
 * the listener and timer pools. ClearCore unregisters the controllers, clears the pools and drops
 * the loaders; it runs at the start of InitCore and when the live instance quits or is destroyed.
 */
using UnityEngine;
using System;
using System.IO;
using JalvoLia;
using JalvoLia.Chat;
using UnityEngine.Events;

public class Core : MonoBehaviour
{
	public static bool IsSetupWithCommandLineArgs = false;

	/// <summary>
	/// Set by the first Awake; later copies destroy themselves, and the quit, destroy, enable and
	/// disable handlers act only when they are this instance.
	/// </summary>
	public static Core Instance;

	public static int LanguageCode = 0;

	public static bool m_bDebugMode = true;
	public static bool m_isMiniMode;
	/// <summary>
	/// The flag IsMiniMode returns; when true, InitCore loads Config.AssetBundle before building
	/// the config loader and unloads it once script and music config have been read.
	/// </summary>
	public static bool m_IsMiniMode = false;
	public static LogOutputUI m_LogOutputUI = new LogOutputUI();

	public static string m_OpenId = string.Empty;
	public static string m_OpenKey = string.Empty;
	public static string m_PfKey = string.Empty;
	private static Calculagraph Cal = new Calculagraph();

	/// <summary>
	/// Loaded only in mini mode and handed to ConfigDataLoader; InitCore unloads and nulls it again
	/// before returning, and it stays null in other modes.
	/// </summary>
	private static AssetBundle m_ConfigBundle = null;
	private static ConfigDataLoader m_ConfigDataLoader = null;
	private static JalvoLia.ICore m_Core;
	private static Language m_Language = new Language();
	/// <summary>
	/// Non-null while registered with the player base info controller; the null check in
	/// registerPlayerBaseInfoListener keeps it from being registered twice.
	/// </summary>
	private static PlayerBaseInfoListener m_PlayerBaseInfoListener = null;
	private static ResourceManager m_ResourceManager = null;
	private static ResourcePool m_ResourcePool = null;
	/// <summary>
	/// Registered with the player manager in InitCore, then unregistered and nulled in ClearCore.
	/// </summary>
	private static PlayerManagerListenerForScene m_SceneListener = null;
	private bool m_NeedRestoreFullScreen = false;
	/// <summary>
	/// Set in OnDisable when a base info listener was registered, and consumed by OnEnable to
	/// register it again.
	/// </summary>
	private bool m_RestorePlayerBaseInfo = false;
	/// <summary>
	/// Standard time in seconds at the end of the last Update; -1 means no frame has run yet, so
	/// the first core step gets a delta of 0.
	/// </summary>
	private double m_FrameEnd = -1d;
	private static ListenerPool<TimerWrapper> m_TimerPool = new ListenerPool<TimerWrapper>();

	public static void ChangeAccount()
	{
		JalvoLia.JalvoLiaCore.getCore().getAccount().logout();
		JalvoLia.JalvoLiaCore.getCore().reset();
	}

	/// <summary>
	/// Tears down in roughly the reverse order of InitCore's registrations; the static fields are
	/// null-checked, so a second call skips what is already released.
	/// </summary>
	public static void ClearCore()
	{
		MaterialBagCtrler.Uninit();
		GameNoticeUtility.Unint();
		HeadIconUtility.Uninit();
		ChatRecordsCtrler.Uninit();
		WorldChatCtrler.Uninit();
		ChatManager.Uninit();



		MissionCtrler.GetInstance().UnregisterListener();
		ScoreRankCtrler.GetInstance().UnregisterListener();
		PropCtrler.GetInstance().UnregisterListener();
		ShopCtrler.GetInstance().UnregisterListener();
		FriendCtrler.Uninit();
		CharmingCtrler.GetInstance().UnregisterListener();
		RoomCtrler.GetInstance().UnregisterListener();
		FightHistoryManager.Uninit();
		JalvoLia.JalvoLiaCore.getCursorManager().setEnable(false);
		FightResultCtrler.GetInstance().Clear();
		RedirectCtrler.GetInstance().UnregisterListener();
		LoginCtrler.GetInstance().UnregisterListener();
		PlayerManagerCtrler.GetInstance().UnregisterListener();
		MatchingCtrler.GetInstance().UnregisterListener();
		FightCtrler.GetInstance().UnregisterListener();
        AppUpgraderCtrler.GetInstance().UnregisterListener();

		// Unregisters only if InitCore registered one; nulling it lets a later InitCore register a
		// fresh listener.
		if (m_SceneListener != null)
		{
			JalvoLia.JalvoLiaCore.getCore().getPlayerManager().unregisterListener(m_SceneListener);
			m_SceneListener = null;
		}
		PlayerManagerEventSystem.Uninit();
		ScriptCtrlerDict.ClearConfig();

		// 资源池
		GameObjectPool.Clear();
		SoundPool.Clear();

		m_LogOutputUI.clear();

		if (m_ResourcePool != null)
		{
			m_ResourcePool.Clear();
			m_ResourcePool = null;
		}
		if (m_ConfigDataLoader != null)
		{
			m_ConfigDataLoader = null;
		}
		if (m_ResourceManager != null)
		{
			m_ResourceManager = null;
		}
		// The scene and its entity container are tested through IsNull rather than a C# null check
		// before the container is cleared.
		if (!JalvoLia.JalvoLiaCore.getCore().getScene().IsNull)
		{
			if (!JalvoLia.JalvoLiaCore.getCore().getScene().getEntityContainer().IsNull)
			{
				JalvoLia.JalvoLiaCore.getCore().getScene().getEntityContainer().clear();
			}
		}
	}

	/// <summary>
	/// Takes a wrapper from the timer pool, names it and sets its interval in milliseconds; the
	/// caller returns it with FreeTimer. An interval of 0 only logs a debug line and is still
	/// applied.
	/// </summary>
	public static TimerWrapper CreateTimer(string Name, int IntervalMS)
	{
		TimerWrapper rtw = m_TimerPool.Allocate();
		rtw.Init(Name);
		if (IntervalMS == 0)
		{
			Global.GlobalDebug("FK");
		}
		rtw.m_Timer.setInterval(IntervalMS);
		return rtw;
	}

	public static TimerWrapper CreateTimerWrapper()
	{
		TimerWrapper rtw = new TimerWrapper();
		return rtw;
	}

	public static void FreeTimer(TimerWrapper CurTimer)
	{
		// Cleared before going back to the pool, so a later CreateTimer starts from a reset
		// wrapper.
		CurTimer.Clear();
		m_TimerPool.Free(CurTimer);
	}

	/// <summary>
	/// 获取自定义配置文件加载器
	/// </summary>
	public static IConfigDataLoader GetConfigDataLoader()
	{
		return m_ConfigDataLoader;
	}

	public static string getErrorText(int Key)
	{
		return m_Language.getErrorText(Key);
	}

	public static string getLanguageText(string Key)
	{
		return m_Language.getText(Key);
	}

    /// <summary>
    /// Keeps only the file name with a .bytes extension, e.g. "Assets/Scene/Town.unity" gives
    /// "Town.bytes".
    /// </summary>
    public static string GetPureSceneFileName(string UnityFileName)
    {
        string SceneName = Path.GetFileNameWithoutExtension(UnityFileName) + ".bytes";
        return SceneName;
    }

	public static ResourcePool GetResourcePool()
	{
		return m_ResourcePool;
	}

	public static string GetSavePath(string SceneName)
	{
		// Only the exact substring "/Scene/" is swapped for "/Res/"; paths with backslashes or
		// without that folder reach Global.ExtractFilePath unchanged.
		string strSaveName = SceneName.Replace(@"/Scene/", @"/Res/");
		string SavePath = Global.ExtractFilePath(strSaveName);
		return SavePath;
	}

	public static string GetSceneFileName(string UnityFileName)
	{
		// The .bytes name from GetPureSceneFileName prefixed by GetSavePath's result, so
		// "Assets/Scene/Town.unity" is placed under the path derived from "Assets/Res/Town.unity".
		string SceneName = GetSavePath(UnityFileName) + Path.GetFileNameWithoutExtension(UnityFileName) + ".bytes";
		return SceneName;
	}

	public static string GetSceneFileNameToXml(string UnityFileName)
	{
		string SceneName = GetSavePath(UnityFileName) + Path.GetFileNameWithoutExtension(UnityFileName) + ".StrCfg";
		return SceneName;
	}

	public static void InitCore()
	{
		// Clearing first lets InitCore be called again, e.g. after ChangeAccount, with every
		// controller unregistered before the data layer below registers it again; UnInitCore
		// clears the core only if it was initialised.
		ClearCore();
		UnInitCore();

		m_Core = JalvoLia.JalvoLiaCore.getCore();
		#region Resource Config
		// The bundle must exist before the loader is built, because ConfigDataLoader receives it;
		// outside mini mode the loader gets null.
		if (IsMiniMode()) {
			loadConfigBundle();
		}
		m_ConfigDataLoader = new ConfigDataLoader(m_ConfigBundle);
		m_ResourceManager = new ResourceManager();
		#endregion

		// With the 50 fps target set in Awake, this passes 50 / 3.0 ≈ 16.67 to the core.
		m_Core.init(m_ConfigDataLoader, m_ResourceManager, UnityEngine.Application.targetFrameRate / 3.0f);

        m_SceneListener = new PlayerManagerListenerForScene();
        m_Core.getPlayerManager().registerListener(m_SceneListener);
        PlayerManagerEventSystem.Init();
        PlatformManager.Init();

        m_OpenId = PlatformManager.GetPlatform().OpenID;
        m_OpenKey = PlatformManager.GetPlatform().OpenKey;

        if (PlatformOperation.Instance != null){
            PlatformOperation.Instance.getUserNickName();
        }

        m_ResourcePool = new ResourcePool();

        m_LogOutputUI.init();

        GameObjectPool.Init();
        SoundPool.Init();

        // ScriptCtrlerDict 在加载场景前
        ScriptCtrlerDict.LoadConfig();

        Music.LoadConfig();

		if (IsMiniMode()) {
			if (m_ConfigBundle != null) {
				// Unload(true) also destroys objects loaded from the bundle; UnloadUnusedAssets
				// then frees what is left unreferenced.
				m_ConfigBundle.Unload(true);
				m_ConfigBundle = null;
				Resources.UnloadUnusedAssets();
			}
		}

		RegisterListener();

		InitPool();
       
        CustomConfigInit.UpdateCustomConfig(false);

		if (PlatformOperation.Instance)
		{
			PlatformOperation.Instance.StartUpdate();
		}
		#region 初始化数据层
		/// 数据层依赖于脚本控制层收集的数据
		AppUpgraderCtrler.GetInstance().RegisterListener();
		RedirectCtrler.GetInstance().RegisterListener();
		LoginCtrler.GetInstance().RegisterListener();
		PlayerManagerCtrler.GetInstance().RegisterListener();
		MatchingCtrler.GetInstance().RegisterListener();
		FightCtrler.GetInstance().RegisterListener();
        FightResultCtrler.GetInstance().Init();
        FightHistoryManager.Init();
        FriendCtrler.Init();
		RoomCtrler.GetInstance().RegisterListener();
		CharmingCtrler.GetInstance().RegisterListener();
		ShopCtrler.GetInstance().RegisterListener();
		PropCtrler.GetInstance().RegisterListener();
		ScoreRankCtrler.GetInstance().RegisterListener();
		MissionCtrler.GetInstance().RegisterListener();
        ChatManager.Init();
        WorldChatCtrler.Init();
        GameNoticeUtility.Init();
        ChatRecordsCtrler.Init();
        HeadIconUtility.Init();

        GameBillboard.Init();
        UIRolerDisplayManager.Init();
        MaterialBagCtrler.Init();
        #endregion


		if (!UnityEngine.Application.isEditor)
			JalvoLia.JalvoLiaCore.getCursorManager().setEnable(true);
	}

	public static void InitPool()
	{
		CtrlerBase.InitListenerPool();
		Entity.InitListenerPool();
		ScenePlayerProperty.InitListenerPool();
		InitTimerPool();
	}

	public static bool IsInited()
	{
		return JalvoLia.JalvoLiaCore.getCore().isInited();
	}

	/// <summary>
	/// 判断是否是最小化（加压的方式）模式
	/// 如果true，开始时加载Config.AssetBundle,并在加载场景前卸载。
	/// </summary>
	/// <returns></returns>
	public static bool IsMiniMode()
	{
		return m_IsMiniMode;
	}

	public static void OnDialogQuitConfirm(bool bConfirm)
	{
		if (bConfirm)
		{
			Application.Quit();
		}
	}

	public static void registerPlayerBaseInfoListener()
	{
		// Registers only once; MyPlayerInfoCtrler.Init still runs on every call, including each
		// player-creation event and each re-enable.
		if (m_PlayerBaseInfoListener == null)
		{
			m_PlayerBaseInfoListener = new PlayerBaseInfoListener();
			JalvoLiaCore.getPlayerBaseInfoCtrler().registerListener(m_PlayerBaseInfoListener);
		}
		MyPlayerInfoCtrler.Init();
	}

	public void Update()
	{
		// Example: if the previous Update ended at 10.00 s and this one starts at 10.02 s, the
		// core runs with 0.02.
		if (!m_Core.IsNull && m_Core.isInited()){
			double tm = 0.0;
			if (m_FrameEnd > 0.0){
				tm = JalvoLia.JalvoLiaCore.getStdTimeInSec(false) - m_FrameEnd;
			}
			m_Core.run(tm);
			UpdatePool();
			GameObjectPool.Update();
		}
		// Recorded even while the core is not initialised, so the first step after InitCore
		// already gets a real one-frame delta instead of 0.
		m_FrameEnd = JalvoLia.JalvoLiaCore.getStdTimeInSec(false);
		// Escape or Home opens a quit confirmation whose text comes from the language table, while
		// the button captions are fixed literals.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape) || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Home))
		{
			string Text = getLanguageText("HINT_QUIT_CONFIRM");
			DialogUtility.Show(Text, OnDialogQuitConfirm, "确定", "取消");
		}
	}

	private static void InitTimerPool()
	{
		if (m_TimerPool != null)
		{
			m_TimerPool.Init(1, CreateTimerWrapper, true);
		}
	}

	private static void loadConfigBundle()
	{
		// Looks for Config.AssetBundle directly under persistentDataPath; on failure it only logs,
		// which leaves the bundle null for ConfigDataLoader.
		string name = UnityEngine.Application.persistentDataPath + "/Config.AssetBundle";
		m_ConfigBundle = AssetBundle.LoadFromFile(name);
		if(m_ConfigBundle == null) {
			Debug.LogError("Create assetBundle fail:" + name);
		}
	}

	private static void RegisterListener()
	{
	}

	private static void UnInitCore ()
	{
		if (JalvoLia.JalvoLiaCore.getCore().isInited())
		{
			JalvoLia.JalvoLiaCore.getCore().clear();
		}
	}

	private static void UnregisterListener()
	{
	}

	private static void unregisterPlayerBaseInfoListener()
	{
		if (m_PlayerBaseInfoListener != null)
		{
			// The controller is tested with IsNull before unregistering; the field is nulled and
			// MyPlayerInfoCtrler uninitialised either way.
			if (!JalvoLia.JalvoLiaCore.getPlayerBaseInfoCtrler().IsNull)
			{
				JalvoLia.JalvoLiaCore.getPlayerBaseInfoCtrler().unregisterListener(m_PlayerBaseInfoListener);
			}
			m_PlayerBaseInfoListener = null;
		}
		MyPlayerInfoCtrler.Uninit();
	}

	private static void UpdatePool()
	{
		CtrlerBase.UpdateListenerPool();
		Entity.UpdateListenerPool();
		ScenePlayerProperty.UpdateListenerPool();
		UpdateTimerPool();
	}

	private static void UpdateTimerPool()
	{
		if (m_TimerPool != null)
		{
			m_TimerPool.Update(); 
		}
	}

	private void Awake()
	{
		// A second Core destroys itself at once; its OnDestroy then sees Instance != this and
		// leaves the live one untouched.
		if (Instance)
		{
			DestroyImmediate(gameObject);
			return;
		}

		DontDestroyOnLoad(gameObject);
		Instance = this;

		// Keeps the screen awake, keeps running when unfocused and caps the frame rate at 50,
		// which InitCore divides by three for the core.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Application.runInBackground = true;
		Application.targetFrameRate = 50;
	}

	private void OnApplicationFocus(bool focusStatus)
	{
	}

	private void OnApplicationQuit()
	{
		
        if(OperationRecord.Instance != null )
        {
            OperationRecord.Instance.RecordOperation("201", string.Empty);
        }

		// Only the live instance clears the core; the listener removal below runs for every
		// instance.
		if (Instance == this)
		{
			ClearCore();
			Instance = null;
		}
		UnregisterListener();
		unregisterPlayerBaseInfoListener();
	}

	private void OnDestroy()
	{
		// After OnApplicationQuit has nulled Instance this check fails, so teardown is not
		// repeated when the object is destroyed at exit.
		if (Instance == this)
		{
			ClearCore();
			Instance = null;
			UnregisterListener();
			unregisterPlayerBaseInfoListener();
		}
	}

	private void OnEnable()
	{
		if (Instance == this && m_RestorePlayerBaseInfo)
		{
			m_RestorePlayerBaseInfo = false;
			registerPlayerBaseInfoListener();
		}
	}

	private void OnDisable()
	{
		if (Instance != this)
		{
			return;
		}
		// Remembers whether a base info listener was registered, so OnEnable can restore it.
		m_RestorePlayerBaseInfo = m_PlayerBaseInfoListener != null;
		UnregisterListener();
		unregisterPlayerBaseInfoListener();
	}

	void OnLevelWasLoaded(int level)
	{
		// After every scene load, trims the object pool and frees assets that are no longer
		// referenced.
		GameObjectPool.GC();
		Resources.UnloadUnusedAssets();
	}
} // class Core
