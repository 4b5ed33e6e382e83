/*
 * Shows each system-channel chat message as a hint. Init creates one listener and registers it on
 * the system channel, and Unint unregisters it and clears the channel handle. Calls must pair,
 * since both guard on whether the listener exists.
 */
using JalvoLia;

/// <summary>
/// 游戏公告：监听系统频道，收到的系统公告以提示显示
/// </summary>
public static class GameNoticeUtility
{
    private class GameNoticeListener : IChatChannelListener
    {
        public override void onReceived(IChatChannel pChatChannel, IChatMsg pMsg)
        {
            HintUtility.ShowHint(pMsg.getText());
        }
    }

    private static GameNoticeListener _listener = null;
    private static IChatChannel _systemChannel;

    public static void Init()
    {
        // A second Init returns here, so the listener is never registered twice.
        if (_listener != null) return;

        _listener = new GameNoticeListener();
        _systemChannel = JalvoLiaCore.getChatManager().getChannelByType(ChatChannelType.cctSystem);
        // When there is no system channel the listener is still created, so later Init calls
        // return early until Unint runs.
        if (!_systemChannel.IsNull)
        {
            _systemChannel.registerListener(_listener);
        }
    }

    public static void Unint()
    {
        if (_listener == null) return;

        // Unregistering happens before SetNull, because once the handle is cleared it can no
        // longer reach the channel.
        if (!_systemChannel.IsNull)
        {
            _systemChannel.unregisterListener(_listener);
            _systemChannel.SetNull();
        }
        _listener = null;
    }
}
