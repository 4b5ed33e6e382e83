/*
 * One-line text chat row. It formats a timestamp, a coloured nickname, an optional position and
 * death marker, and then the message. It reports its layout sizes from the message Text, so a
 * layout group sizes the row by its message.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UITextChatItem : UIBaseChatItem, ILayoutElement
{
    [SerializeField]
    Text _timeTextUI;
    [SerializeField]
    Text _msgTextUI;

    public override void Refresh(bool isOneself, int userId, string nickName, string text, string icon, int pos = -1, bool isDead = false)
    {
        // The time shown is the local time when the row is refreshed, formatted HH:mm:ss.
        _timeTextUI.text = StringUtils.GetCurrentDateTime().ToString("HH:mm:ss");
        // Own messages get a green nickname and others a yellow one.
        nickName = StringUtils.GetColorString(nickName, userId == Global.MyUserId ? Color.green : Color.yellow);
        if (isDead)
        {
            // Adds a red "死亡" tag in brackets after the nickname.
            nickName = nickName + string.Format("({0})",StringUtils.GetColorString("死亡", Color.red));
        }
        if (pos == -1)
        {
            // userId -1 is shown as bare text with no nickname prefix.
            _msgTextUI.text = userId != -1 ? string.Format("[{0}]:{1}", nickName, text) : text;
        }
        else
        {
            string position = StringUtils.GetColorString((pos).ToString(), Color.yellow);
            // Example: pos 3, text "hi" gives "[3][nick]:hi", with 3 and nick wrapped in colour
            // markup.
            _msgTextUI.text = userId != -1 ? string.Format("[{0}][{1}]:{2}", position, nickName, text) : text;
        }       
    }

    #region ILayoutElement

    public void CalculateLayoutInputHorizontal()
    {
        _msgTextUI.CalculateLayoutInputHorizontal();
    }

    /// <summary>
    /// Keeps the current width and sets the row's height to the message's preferred height.
    /// </summary>
    public void CalculateLayoutInputVertical()
    {
        _msgTextUI.CalculateLayoutInputVertical();
        RectTransform rect = GetComponent<RectTransform>();
        float width = rect.sizeDelta.x;

        rect.sizeDelta = new Vector2(width, preferredHeight);
    }

    public float minWidth
    {
        get { return _msgTextUI.minWidth; }
    }

    public float preferredWidth
    {
        get { return _msgTextUI.preferredWidth; }
    }

    public float flexibleWidth
    {
        get { return _msgTextUI.flexibleWidth; }
    }

    public float minHeight
    {
        get { return _msgTextUI.minHeight; }
    }

    public float preferredHeight
    {
        get { return _msgTextUI.preferredHeight; }
    }

    public float flexibleHeight
    {
        get { return _msgTextUI.flexibleHeight; }
    }

    public int layoutPriority
    {
        get { return _msgTextUI.layoutPriority; }
    }
    #endregion
}
