using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

/// <summary>
/// Rich chat panel that clears old rows and shows the channel title whenever it is bound to a
/// channel.
/// </summary>
public class UIRichChatPanel : UIBaseChatPanel<UIRichChatItem>
{
    [SerializeField]
    Text _titleUI;

    public override void Init(int channeId)
    {
        // Clears pooled rows from the previous channel before opening on the new one.
        Clean();
        base.Init(channeId);
        ChatManager.ChatChanneCtrler chatChanneCtrler = ChatManager.GetChanneCtrler(channeId);

        if (chatChanneCtrler != null)
            _titleUI.text = chatChanneCtrler.GetTitle();
    }
}
