/*
 * Shows exactly one price badge, gold, diamond or head-icon item, out of three child
 * UICurrencyItem objects. Show hides all three first, then calls SetPrice on the chosen one, which
 * turns that badge back on and can gray its icon.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
/// <summary>
/// UI货币界面
/// </summary>
public class UICurrency : JalvoLiaBehaviour
{
    public enum CurrencyType
    {
        /// <summary>
        /// 金币
        /// </summary>
        Gold,
        /// <summary>
        /// 钻石
        /// </summary>
        Diamond,
        /// <summary>
        /// 头像道具
        /// </summary>
        InHeadCard
    }

    [SerializeField]
    private UICurrencyItem _DiamondUI;

    [SerializeField]
    private UICurrencyItem _GlodUI;

    [SerializeField]
    private UICurrencyItem _InHeadCardUI;

    public void Show(CurrencyType type, int price,bool isGray=false)
    {
        // All three badges are hidden first so a badge from an earlier call does not stay visible
        // next to the new one.
        this._DiamondUI.SetActive(false);
        this._GlodUI.SetActive(false);
        this._InHeadCardUI.SetActive(false);

        switch(type)
        {
            case CurrencyType.Gold:
                this._GlodUI.SetPrice(price, isGray);
                break;
            case CurrencyType.Diamond:
                this._DiamondUI.SetPrice(price, isGray);
                break;
            case CurrencyType.InHeadCard:
                this._InHeadCardUI.SetPrice(price, isGray);
                break;
            // An undefined enum value logs an error and leaves all three badges hidden.
            default:
                Debug.LogError("不存在的货币类型：" + type);
                break;
        }
    }
}
