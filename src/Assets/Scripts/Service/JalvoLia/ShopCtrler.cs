/*
 * Singleton that handles shop purchases and real-money payment for the core's shop service. Pay
 * asks the shop for a pay order on supported platforms and shows the waiting indicator.
 * onAddPayOrder hides it again and hands the order to the platform-specific payer. onBuy reacts to
 * a finished purchase with hints, VIP expiry dialogs and platform purchase reports.
 * RegisterListener must run before these replies can arrive.
 */
using System;
using JalvoLia;

public class ShopCtrler : IShopListener
{
    public delegate void OnBuy(IShop pShop, int ErrorCode, IGoods pGoods);
    public OnBuy m_OnBuy;

    public delegate void OnAddPayOrder(IShop pShop, int ErrorCode, string OrderId, IGoods pGoods);
    public OnAddPayOrder m_OnAddPayOrder;

    static private ShopCtrler m_Instance = null;
    static public ShopCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new ShopCtrler();
        }
        return m_Instance;
    }

    public override void onBuy(IShop pShop, int ErrorCode, IGoods pGoods)
    {
        // A failure only shows a hint; m_OnBuy and all the follow-up steps run only on success.
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            if (m_OnBuy != null)
            {
                m_OnBuy.Invoke(pShop, ErrorCode, pGoods);
            }

            HintUtility.ShowHintAtLanguage("BuySuccess");

            // The VIP dialogs read the expiry from the player's base info, convert it from a Unix
            // timestamp and format it into the language text's first placeholder.
            CCtrlerPlayerBaseInfo PlayerBaseInfo = JalvoLiaCore.getPlayerBaseInfoCtrler();

            if (pGoods.Type.getValue() == GoodsType.gtVipCard)
            {
                string Title = Core.getLanguageText("TEXT_BE_VIP");
                string Content = Core.getLanguageText("TEXT_VIP_TIME");
                DateTime dt = Global.UnixTimeStampToDateTime(PlayerBaseInfo.getBase().VipTime.getValue());
                string ST = dt.ToString("yyyy/MM/dd HH:mm:ss");
                Content = string.Format(Content, ST);
                DialogUtility.Show(Title, Content, () => { return; }, "确定");
                EffectSound.GetInstance().Cheer();
            }

            if (pGoods.Type.getValue() == GoodsType.gtAdVipCard)
            {
                string Title = Core.getLanguageText("TEXT_BE_AD_VIP");
                string Content = Core.getLanguageText("TEXT_ADVIP_TIME");
                DateTime dt = Global.UnixTimeStampToDateTime(PlayerBaseInfo.getBase().AdVipTime.getValue());
                string ST = dt.ToString("yyyy/MM/dd HH:mm:ss");
                Content = string.Format(Content, ST);
                DialogUtility.Show(Title, Content, () => { return; }, "确定");
                EffectSound.GetInstance().Cheer();
            }

            //QQ大厅
            PlatformType platform = (PlatformType)JalvoLiaCore.getCore().getPlatformId();
            // Reports to the game hall with the goods name and gold price: goods of type 0 as a
            // payment, and any other type as an item purchase.
            if (platform == PlatformType.QQGameHall)
            {
                if (platform == PlatformType.QQGameHall && (int)pGoods.getType() == 0)//0:货币（金币，钻石）//1：道具变身卡
                {
                    OperationRecord.Instance.StartCoroutine(OperationRecord.Instance.reportPayQQ(pGoods.getDefine().getName(), pGoods.GoldPrice.getValue()));
                }
                else
                {
                    OperationRecord.Instance.StartCoroutine(OperationRecord.Instance.reportBuyItemQQ(pGoods.getDefine().getName(), pGoods.GoldPrice.getValue()));
                }
            }
        }
    }

    public void Pay(string Name)
    {
        PlatformType pType = PlatformManager.GetPlatform().Type;
        // Only M4399 and QQGameHall go on to request an order; every other platform gets the
        // not-open hint.
        switch (pType)
        {
            case PlatformType.M4399:
            case PlatformType.QQGameHall:
                //执行
                break;
            default:
                HintUtility.ShowHintAtLanguage("HINT_NOT_OPEN");
                return;
        }

        if (pType != PlatformType.Android)
        {
            // The order id comes back in onAddPayOrder, which hides the waiting indicator shown
            // here.
            int ErrorCode = JalvoLiaCore.getCore().getShop().addPayOrder(Name);
            if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
            {
                HintUtility.ShowHintAtErrorCode(ErrorCode);
            }
            else
            {
                Waiting.Show();
            }
        }
    }

    /// <summary>
    /// Reports the named cost to the game hall only when the platform is QQGameHall and the
    /// currency is gold.
    /// </summary>
    public override void onNotifyOtherCost(IShop pShop, string Name, CurrencyType _CurrencyType, int Price)
    {
        //仅限QQ大厅,消耗类型为金币
        PlatformType pType = (PlatformType)JalvoLiaCore.getCore().getPlatformId();
        if (pType == PlatformType.QQGameHall && pType == PlatformType.QQGameHall && _CurrencyType == CurrencyType.ctGold)
        {
            OperationRecord.Instance.StartCoroutine(OperationRecord.Instance.reportBuyItemQQ(Name, Price));
        }
    }

    private void payByQQGameHall(string OrderId, IGoods pGoods)
    {
        //按比例加钱
        int nPrice = pGoods.PayPrice.getValue() * 10;

        // Builds a comma-separated parameter list: the action "buy", the order id, the goods name,
        // the URL-escaped display name and description, the scaled price and the icon. It is
        // appended to the payment page address, which opens in a 700 by 600 web form.
        string param = string.Format("{0},{1},{2},{3},{4},{5},{6}"
            , "buy", OrderId, pGoods.getDefine().getName(), UnityEngine.WWW.EscapeURL(pGoods.getDefine().getDisplayName())
            , UnityEngine.WWW.EscapeURL(pGoods.getDefine().getDescription()), nPrice.ToString(), pGoods.Icon.getValue());
        string sURL = "http://minigame.qq.com/plat/social_hall/app_frame/?appid=YOUR_APP_ID" + "&param=" + param;

        JalvoLiaCore.getWebForm().open(700, 600, sURL);
    }

    private void payByQZone(string OrderId, IGoods pGoods)
    {

    }

    private void payByAndroid(string OrderId, IGoods pGoods)
    {
        //OrderId|商品名称|描述|金额,分
        AndroidCall.getInstance().pay(OrderId, pGoods.getDefine().getDisplayName(), pGoods.getDefine().getDescription(), pGoods.PayPrice.getValue());
    }

    /// <summary>
    /// First hides the waiting indicator shown by Pay. On success it picks the payer by platform,
    /// and any platform other than QQGameHall and QZone goes to the Android payer. m_OnAddPayOrder
    /// is called whether or not the order succeeded.
    /// </summary>
    public override void onAddPayOrder(IShop pShop, int ErrorCode, string OrderId, IGoods pGoods)
    {
        Waiting.Hide();

        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            switch (PlatformManager.GetPlatform().Type)
            {
                case PlatformType.QQGameHall:
                    payByQQGameHall(OrderId, pGoods);
                    break;
                case PlatformType.QZone:
                    payByQZone(OrderId, pGoods);
                    break;
                default:
                    payByAndroid(OrderId, pGoods);
                    break;
            }
        }

        if (m_OnAddPayOrder != null)
        {
            m_OnAddPayOrder.Invoke(pShop, ErrorCode, OrderId, pGoods);
        }
    }

    /// <summary>
    /// Registration is skipped when the core has no shop, and in that case no shop replies reach
    /// this object.
    /// </summary>
    public void RegisterListener()
    {
        if (!JalvoLiaCore.getCore().getShop().IsNull)
        {
            JalvoLiaCore.getCore().getShop().registerListener(this);
        }
    }

    public void UnregisterListener()
    {
        if (!JalvoLiaCore.getCore().getShop().IsNull)
        {
            JalvoLiaCore.getCore().getShop().unregisterListener(this);
        }
    }
}
