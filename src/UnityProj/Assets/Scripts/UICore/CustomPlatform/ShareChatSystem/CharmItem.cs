/*
 * Sets this pooled item's image to the charm gift icon named in config for the gift type's integer
 * value; if the lookup fails, the current sprite is kept.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class CharmItem : UIBasePoolItem
{
    [SerializeField]
    private Image _image;

    private const string KEY_PREFIX = "Icon_Charm_Gift_";

    public void Init(CharmGiftType Type)
    {
        string icon;
        if (ConfigDataUtility.GetString(string.Format("@CharmGift.IntCfg/#{0}/Icon", (int)Type), out icon))
        {
            _image.sprite = GoodsIconLib.GetInstance().getGoodsIcon(icon);
        }
    }

}
