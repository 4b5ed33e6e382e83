/*
 * A lobby chat panel whose message rows come from a pool. DoInit subscribes it to the world-chat
 * open and close event and to received world messages, then closes it at once. Each received
 * message takes a row from the pool and labels it with its channel. The world and lobby buttons
 * only choose which channel SendChatText sends to.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 世界聊天面板(大厅上)
/// 世界频道与大厅频道的消息；输入的文字发送到选中的频道
/// </summary>
public class UIWorldChatPanel : UIBasePoolView<UITextChatItem>
{
    [SerializeField]
    InputField _chatInputUI;

    // 选中的频道：true 世界频道，false 大厅频道
    bool _isWorld = true;

    protected override void DoInit()
    {
        base.DoInit();
        UIEventSystem.OnOpenWorldChat += OnOpenWorldChat;
        WorldChatCtrler.OnReceivedMsg += OnReceivedMsg;
        // The panel starts closed and is shown only when an open-world-chat event asks for it.
        ImmediateClose();
    }

    protected override void OnDestroy()
    {
        UIEventSystem.OnOpenWorldChat -= OnOpenWorldChat;
        WorldChatCtrler.OnReceivedMsg -= OnReceivedMsg;
        base.OnDestroy();
    }

    private void OnOpenWorldChat(bool isShow)
    {
        if (isShow)
            Open();
        else
            ImmediateClose();
    }

    private void OnReceivedMsg(WorldChatCtrler.MsgData data)
    {
        string channel = data.isWorldChannel ? "世界" : "大厅";
        // The row text reads as [channel][name]:message. data.isMy is passed first, with the same
        // flag and sender name used for every row.
        GetPoolObj().Refresh(data.isMy, -1, data.name, string.Format("[{0}][{1}]:{2}", channel, data.name, data.msg), string.Empty);
    }

    public void OnClickWorld()
    {
        _isWorld = true;
    }

    public void OnClickLobby()
    {
        _isWorld = false;
    }

    public void SendChatText()
    {
        // The input box is cleared only when Send reports success, so text from a failed send
        // stays in the box for another try.
        if (WorldChatCtrler.Send(_isWorld, _chatInputUI.text))
        {
            _chatInputUI.text = string.Empty;
        }
    }

    public void OnClickClose()
    {
        UIEventSystem.OpenWorldChat(false);
    }
}
