/*
 * Relays player-manager callbacks from the JalvoLia core to static C# events, so that game code
 * can subscribe without holding a listener object. Init creates a single private instance and
 * registers it with the core's player manager, and Uninit unregisters it and clears the field.
 * Each override receives a callback from the manager and raises the matching static event with the
 * same arguments. Subscribers attach to the static events directly, and the events only fire while
 * the instance is registered.
 */
using UnityEngine;
using JalvoLia;

public class PlayerManagerEventSystem : IPlayerManagerListener {
	
	/// <summary>
	/// The constructor is private, so the only instance is the one Init creates and stores in
	/// _currentEvent.
	/// </summary>
	private PlayerManagerEventSystem(){}

	/// <summary>
	/// Holds the single registered listener. It is non-null only between a successful Init and a
	/// successful Uninit, and Init and Uninit use it to avoid registering twice or unregistering
	/// nothing.
	/// </summary>
	private static PlayerManagerEventSystem _currentEvent = null;

	/// <summary>
	/// Delegate shapes for the static events, from zero to four arguments. Only the two-, three-
	/// and four-argument forms are used by the events below.
	/// </summary>
	public delegate void PlayerManagerAction();
    public delegate void PlayerManagerAction<T0>(T0 arg0);
    public delegate void PlayerManagerAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void PlayerManagerAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void PlayerManagerAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    /// <summary>
    /// The events are static, so they keep their subscribers across Uninit and Init. Handlers must
    /// remove themselves explicitly.
    /// </summary>
    public static event PlayerManagerAction<IPlayerManager, IEntity> OnAfterPlayerCreate;

	/// <summary>
	/// Unregisters and clears the instance only when the player manager is available. If IsNull is
	/// true, _currentEvent stays set, so a later Init will see it and skip registration.
	/// </summary>
	public static void Uninit()
	{
		if ( PlayerManagerEventSystem._currentEvent != null )
		{
			IPlayerManager kPlayerManager = JalvoLia.JalvoLiaCore.getCore().getPlayerManager();
			if ( !kPlayerManager.IsNull )
			{
				kPlayerManager.unregisterListener(PlayerManagerEventSystem._currentEvent);
				_currentEvent = null;
			}
		}
	}

	/// <summary>
	/// Registers at most once. A second call does nothing while _currentEvent is set. If the
	/// manager reports IsNull, no instance is created and the call can be repeated later.
	/// </summary>
	public static void Init()
	{
		if ( PlayerManagerEventSystem._currentEvent == null )
		{
			IPlayerManager kPlayerManager = JalvoLia.JalvoLiaCore.getCore().getPlayerManager();
			if ( !kPlayerManager.IsNull )
			{
				PlayerManagerEventSystem._currentEvent = new PlayerManagerEventSystem();
				kPlayerManager.registerListener(PlayerManagerEventSystem._currentEvent);
			}
		}
		
	}
	
	#region IPlayerManagerListener
	/// <summary>
	/// Each override follows the same pattern. It checks for subscribers, because invoking a null
	/// event would throw, and then forwards the arguments unchanged.
	/// </summary>
	public override void onAfterPlayerCreate(IPlayerManager pPlayerManager, IEntity pPlayerEntity)
	{
        if (OnAfterPlayerCreate != null)
        {
            OnAfterPlayerCreate(pPlayerManager, pPlayerEntity);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, string, string> OnCreateRoleFail;
	public override void onCreateRoleFail(IPlayerManager pPlayerManager, string NickName, string InitHero)
	{
        if (OnCreateRoleFail != null)
        {
            OnCreateRoleFail(pPlayerManager, NickName, InitHero);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, string, string> OnCreateRoleSuccess;
	public override void onCreateRoleSuccess(IPlayerManager pPlayerManager, string NickName, string InitHero)
	{
        if (OnCreateRoleSuccess != null)
        {
            OnCreateRoleSuccess(pPlayerManager, NickName, InitHero);
        }
	}

    /// <summary>
    /// ErrorCode, UserId and the key-value container are passed through as received. Any check of
    /// ErrorCode is left to the handlers.
    /// </summary>
    public static event PlayerManagerAction<IPlayerManager, int, int, IStrKeyValueContainer> OnQueryPlayerInfo;
	public override void onQueryPlayerInfo(IPlayerManager pPlayerManager, int ErrorCode, int UserId, IStrKeyValueContainer pPlayerInfoData)
	{
        if (OnQueryPlayerInfo != null)
        {
            OnQueryPlayerInfo(pPlayerManager, ErrorCode, UserId, pPlayerInfoData);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, int> OnSavePlayerSettings;
	public override void onSavePlayerSettings(IPlayerManager pPlayerManager, int ErrorCode)
	{
        if (OnSavePlayerSettings != null)
        {
            OnSavePlayerSettings(pPlayerManager, ErrorCode);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, int> OnSelectMainHero;
	public override void onSelectMainHero(IPlayerManager pPlayerManager, int ErrorCode)
	{
        if (OnSelectMainHero != null)
        {
            OnSelectMainHero(pPlayerManager, ErrorCode);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, int, string> OnSelectTalentSkill;
	public override void onSelectTalentSkill(IPlayerManager pPlayerManager, int ErrorCode, string TalentSkillName)
	{
        if (OnSelectTalentSkill != null)
        {
            OnSelectTalentSkill(pPlayerManager, ErrorCode, TalentSkillName);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, int> OnSetHeadIcon;
	public override void onSetHeadIcon(IPlayerManager pPlayerManager, int ErrorCode)
	{
        if (OnSetHeadIcon != null)
        {
            OnSetHeadIcon(pPlayerManager, ErrorCode);
        }
	}

    /// <summary>
    /// The byte buffer is handed to handlers as the same reference the manager supplied.
    /// </summary>
    public static event PlayerManagerAction<IPlayerManager, int, string, CByteBuffer> OnQueryCustomHeadIcon;
	public override void onQueryCustomHeadIcon(IPlayerManager pPlayerManager, int ErrorCode, string Name, CByteBuffer pContent)
	{
        if (OnQueryCustomHeadIcon != null)
        {
            OnQueryCustomHeadIcon(pPlayerManager, ErrorCode, Name, pContent);
        }
	}

    public static event PlayerManagerAction<IPlayerManager, int> OnSetCustomHeadIcon;
	public override void onSetCustomHeadIcon(IPlayerManager pPlayerManager, int ErrorCode)
	{
        if (OnSetCustomHeadIcon != null)
        {
            OnSetCustomHeadIcon(pPlayerManager, ErrorCode);
        }
	}
	#endregion
}
