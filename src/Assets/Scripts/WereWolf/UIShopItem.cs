/*
 * A shop entry built from a goods object. Gold cards are paid for with money through the shop
 * controller's Pay, using the goods' define name; every other type opens the item detail view for
 * the goods. OnClick chooses between the two by the _isRMB flag that Init sets.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIShopItem : UIBasePoolItem
{
    public Image m_imgItem;

    public Text m_labName;

    public GameObject m_btnGold;

    public GameObject m_btnRMB;

    public Text m_labGoldPrice;

    public Text m_labRMB;

    public string m_DefineName;

	private int m_GoodsId;

    private int m_PayPrice;

    private bool _isRMB;

    private IGoods m_Goods;

    public void OnClick()
    {
        if (_isRMB)
        {
            OnClickBuyWithRMB();
        }
        else
        {
            OnClickBuyWithGold();
        }
    }

    public void OnClickBuyWithGold()
    {
		UIShopItemDetailView itemView = UIViewManager.ShowView("PFBShopItemDetailView") as UIShopItemDetailView;
		itemView.RefreshItem(m_Goods);
    }

    public void OnClickBuyWithRMB()
    {
        ShopCtrler.GetInstance().Pay(m_DefineName);
    }

	public void Init(IGoods Goods)
    {
        m_Goods = Goods;
        m_imgItem.sprite = GoodsIconLib.GetInstance().getGoodsIcon(Goods.Icon.getValue());
        m_labGoldPrice.text = Goods.GoldPrice.getValue().ToString();
        m_labName.text = Goods.getDefine().getDisplayName();
        m_DefineName = Goods.getDefine().getName();

        // Only gold cards show the money button and price; all other goods show the gold button.
        if (Goods.getType() == GoodsType.gtGoldCard)
        {
            _isRMB = true;
            m_btnGold.SetActive(false);
            m_btnRMB.SetActive(true);
            m_labRMB.gameObject.SetActive(true);
            m_PayPrice = Goods.PayPrice.getValue();

            //------QQ游戏大厅,特殊处理------
            switch(PlatformManager.GetPlatform().Type)
            {
                case PlatformType.QQGameHall:
                case PlatformType.QZone:
                    // On the QQGameHall and QZone platform types the price is multiplied by 10 and
                    // given a different label prefix, so a price of 6 shows as 60; other platforms
                    // show the price unchanged.
                    m_PayPrice *= 10;
                    m_labRMB.text = "Q点:" + m_PayPrice.ToString(System.Globalization.CultureInfo.InvariantCulture); 
                    break;
                default:
                    m_labRMB.text = "人民币:" + m_PayPrice.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
            }
            
        }
        else
        {
            _isRMB = false;
            m_btnGold.SetActive(true);
            m_btnRMB.SetActive(false);
            m_labRMB.gameObject.SetActive(false);
        }
    }
}
