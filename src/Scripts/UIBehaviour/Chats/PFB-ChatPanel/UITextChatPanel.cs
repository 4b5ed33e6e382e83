/*
 * Text chat panel with preset quick phrases. A button passes an index, and the phrase at that
 * index is sent through the inherited SendChatText.
 */
using UnityEngine;
using JalvoLia;
using JalvoLia.Fight;
using JalvoLia.Loading;
using JalvoLia.Utilities;
using JalvoLia.Game.Fight;
using JalvoLia.Game;
using UnityEngine.UI;
using JalvoLia.Game.MyLauncher;

public class UITextChatPanel : UIBaseChatPanel<UITextChatItem>
{
    [SerializeField]
    private string[] QuickPhrasess = new string[] {
        "我要悍跳预言家",
        "我要上警",
        "我再警下投票",
        "我打倒钩",
        "我们要一起冲票"
    };


    /// <summary>
    /// id must be a valid index into QuickPhrasess. The array is serialized, so its length comes
    /// from the inspector.
    /// </summary>
    public void OnClickQuickPhrases(int id)
    {
        SendChatText(QuickPhrasess[id]);
    }
}
