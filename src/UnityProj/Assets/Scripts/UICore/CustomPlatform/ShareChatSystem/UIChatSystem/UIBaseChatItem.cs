/*
 * Abstract pooled chat row that a chat panel fills with one Refresh call per message.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class UIBaseChatItem : UIBasePoolItem
{
    public abstract void Refresh(bool isOneself, int userId, string nickName,string text, string icon, int pos = -1, bool isDead = false);
}
