/*
 * Fills one pooled charm-gift history row. It sets the icon sprite only when config data has an
 * icon name for the gift type, and it shows the count prefixed with ×, the sender's nickname and
 * the time text as given.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UICharmHistoryItem : UIBasePoolItem
{
    [SerializeField]
    private Image Icon;
    [SerializeField]
    private Text CountUI;
    [SerializeField]
    private Text NickNameUI;
    [SerializeField]
    private Text TimeUI;
    const string KEY_PREFIX = "Icon_Charm_Gift_";

    public void Refresh(CharmGiftType charmGiftType, int count, string nickName, string time)
    {
        string iconName;
        if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/Icon", (int)charmGiftType), out iconName))
        {
            Debug.Log(iconName);
            Icon.sprite = GoodsIconLib.GetInstance().getGoodsIcon(iconName);
        }
        CountUI.text = "×" + count.ToString();
        NickNameUI.text = nickName;
        TimeUI.text = time;
    }
}
