/*
 * Shop screen. On each open it clears its pooled items, shows the player's balances, and places
 * one item for each visible goods entry under either the diamond root or the item root. While open
 * it listens to the shop controller's buy event and refreshes the balances.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIShopView : UIBasePoolView<UIShopItem>
{
    public GameObject m_ItemRoots;
    public GameObject m_DiamondRoots;

    public Text m_labDiamond;
    public Text m_labCoin;
    public void OnBuy(IShop pShop, int ErrorCode, IGoods pGoods)
    {
        // The balances are refreshed whatever ErrorCode is reported.
        this.m_labDiamond.text = Global.GetMyGold().ToString();
        this.m_labCoin.text = Global.GetMyCoin().ToString();
    }
    public void OnClickClose()
    {
        ShopCtrler.GetInstance().m_OnBuy -= OnBuy;
        this.Close();
    }
    protected override void DoOpenStart()
    {
        // Subscribed on each open and removed on close and on destroy; removing a handler that is
        // not attached has no effect.
        ShopCtrler.GetInstance().m_OnBuy += OnBuy;

        this.CleanPool();
        this.m_labDiamond.text = Global.GetMyGold().ToString();
        this.m_labCoin.text = Global.GetMyCoin().ToString();

        IShop pShop = JalvoLiaCore.getCore().getShop();
        for (int i = 0; i < pShop.getGoodsCount(); i++)
        {
            IGoods pGoods = pShop.getGoods(i);
            if (pGoods.Visible.getValue())
            {
                UIShopItem pItem = GetPoolObj();
                pItem.Init(pGoods);
                // Goods of type 0 go under the diamond root; every other type goes under the item
                // root.
                if (pGoods.getType() == 0)
                {
                    pItem.transform.parent = this.m_DiamondRoots.transform;
                }
                else
                {
                    pItem.transform.parent = this.m_ItemRoots.transform;
                }
            }
        }
    }
    public void OnClickDiamond()
    {
    }

    protected override void OnDestroy()
    {
        ShopCtrler.GetInstance().m_OnBuy -= OnBuy;
    }
} 
