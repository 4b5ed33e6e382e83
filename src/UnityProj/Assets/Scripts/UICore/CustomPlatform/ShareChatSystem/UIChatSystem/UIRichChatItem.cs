/*
 * Rich chat row with one bubble for the user's own messages and one for others. Refresh fills only
 * the matching bubble, copies its height and shows only that bubble. Tapping the head icon opens
 * the player info view for the sender.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIRichChatItem : UIBaseChatItem
{
    [SerializeField]
    UIChatTextItem _oneselfUI;
    [SerializeField]
    UIChatTextItem _oppositeUI;

	public BlueDiamonIcon m_SelfBlueDiamonIcon;
	public BlueDiamonIcon m_oppositeBlueDiamonIcon;

    public float Height;
    int _userId;
    public override void Refresh(bool isOneself, int userId, string nickName, string text, string icon, int pos = -1, bool isDead = false)
    {
        _userId = userId;
        // If either bubble reference is missing, no text is set and Height keeps its old value,
        // but the row is still activated.
        if (_oneselfUI != null && _oppositeUI != null)
        {
            if (isOneself)
            {
                _oneselfUI.Refresh(text, icon);
                Height = _oneselfUI.Height;
            }
            else
            {
                _oppositeUI.Refresh(text, icon);
                Height = _oppositeUI.Height;
            }

            _oneselfUI.gameObject.SetActive(isOneself);
            _oppositeUI.gameObject.SetActive(!isOneself);
        }

        gameObject.SetActive(true);
		// Both diamond icons are given the sender's id, whichever bubble is visible.
		m_SelfBlueDiamonIcon.Init (_userId);
		m_oppositeBlueDiamonIcon.Init (_userId);
    }

    public void OnClickHeadIcon()
    {
        PlayerCtrler.CurrentUserId = _userId;
        UIViewManager.ShowView("PFBPlayerInfoView");
    }
}
