/*
 * Player manager listener that Core registers in InitCore. Only onAfterPlayerCreate acts: it
 * reloads custom config and registers the player base info listener, and the other events are
 * ignored.
 */
using JalvoLia;

public class PlayerManagerListenerForScene : IPlayerManagerListener
{
	public PlayerManagerListenerForScene()
	{
	}

	public override void onAfterPlayerCreate(IPlayerManager pPlayerManager, IEntity pPlayerEntity)
	{
		CustomConfig.loadCustomConfig();
        // Core guards against double registration, so a repeated creation event only re-runs
        // MyPlayerInfoCtrler.Init.
        Core.registerPlayerBaseInfoListener();
	}

	public override void onCreateRoleFail(IPlayerManager pPlayerManager, string NickName, string InitHero)
	{
	}

	public override void onCreateRoleSuccess(IPlayerManager pPlayerManager, string NickName, string InitHero)
	{
	}

	public override void onQueryPlayerInfo(IPlayerManager pPlayerManager, int ErrorCode, int UserId, IStrKeyValueContainer pPlayerInfoData)
	{
	}

	public override void onSavePlayerSettings(IPlayerManager pPlayerManager, int ErrorCode)
	{
	}

	public override void onSelectMainHero(IPlayerManager pPlayerManager, int ErrorCode)
	{
	}
}
