/*
 * Reloads custom config whenever the player's settings change; Core registers it once a player is
 * created.
 */
using JalvoLia;

/// <summary>
/// 监听玩家数据
/// </summary>
public class PlayerBaseInfoListener : JalvoLia.IPlayerBaseInfoListener
{
    public PlayerBaseInfoListener()
    {
    }
    public override void onSettingsChanged(CCtrlerPlayerBaseInfo pPlayerBaseInfoCtrler)
    {
        CustomConfig.loadCustomConfig();
    }
}
