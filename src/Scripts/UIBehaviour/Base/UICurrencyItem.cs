/*
 * A single price badge: SetPrice activates the badge, writes "x" followed by the price (30 becomes
 * "x30") and grays or restores the icon through ShaderUtility.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
/// <summary>
/// UI货币界面
/// </summary>
public class UICurrencyItem : JalvoLiaBehaviour
{   
    [SerializeField]
    private Text _PriceUI;

    [SerializeField]
    private MaskableGraphic _IconUI;
    
    public void SetPrice(int price, bool isGray = false)
    {
        this.gameObject.SetActive(true);
        this._PriceUI.text = "x" + price;
       
        ShaderUtility.SetGraphicToGray(_IconUI, isGray);
    }
}
