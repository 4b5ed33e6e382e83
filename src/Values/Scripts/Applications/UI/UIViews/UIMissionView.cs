/*
 * Lists missions whose config Tag equals m_Tag in a pooled list. They are grouped as finished
 * first, then unfinished, then already taken, and each group is sorted by its SerialNumber.
 * RefreshState rebuilds everything: it updates the VIP and ad-VIP buy buttons and expiry labels,
 * then runs MissionEntityVector over the mission bag once per state, collecting matches into
 * m_Lists through onAccept. The view refreshes when enabled, after a successful award take and
 * after any shop purchase.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using JalvoLia;

public class UIMissionView : UIBasePoolView<UIMissionItem>
{

    public Button m_btnTakeAll;
    public Button m_btnBuyVip;
    public Button m_btnBuyAdVip;
    public Text m_labVipTime;
    public Text m_labAdVipTime;
    public int m_Tag = 1;
    private MissionEntityVector m_MissionEntityVector;

    /// <summary>
    /// Pairs mission info with its config SerialNumber, which is the sort key.
    /// </summary>
    struct MissionItem
    {
        public JalvoLia.CCtrlerMissionBaseInfo MBI;
        public int Index;
    };

    ArrayList m_Lists = new ArrayList();

    /// <summary>
    /// Orders items by ascending Index and returns 0 for equal indices. ArrayList.Sort is not
    /// stable, so items with equal indices have no fixed order.
    /// </summary>
    class MICompare : IComparer
    {
        public MICompare()
        {
        }
        int System.Collections.IComparer.Compare(object x, object y)
        {
            MissionItem MI1 = (MissionItem)x;
            MissionItem MI2 = (MissionItem)y;

            if (MI1.Index < MI2.Index)
                return -1;
            else if (MI1.Index > MI2.Index)
                return 1;
            else
                return 0;
        }
    }
    MICompare m_Compare = new MICompare();

    /// <summary>
    /// Any purchase result, including a failure, triggers a full refresh.
    /// </summary>
    public void OnBuy(JalvoLia.IShop pShop, int ErrorCode, JalvoLia.IGoods pGoods)
    {
        RefreshState();
    }

    public void OnDisplay(bool value)
    {
        if (value)
            Open();
        else
            Close();
    }

    public void OnClickBuyVip()
    {
        JalvoLia.JalvoLiaCore.getCore().getShop().buy("Goods_Werewolf_VipCard", CurrencyType.ctGold);
    }

    public void OnClickBuyAdVip()
    {
        JalvoLia.JalvoLiaCore.getCore().getShop().buy("Goods_Werewolf_AdVipCard", CurrencyType.ctGold);
    }

    public void OnTakeAward(JalvoLia.IMissionManager pMissionManager, int ErrorCode, string MissionName)
    {
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            RefreshState(); 
        }
    }

    public void OnClickTakeGiftBag()
    { 
        UIViewManager.ShowView("PFBAwardBagView");
    }

    protected override void DoOpenStart()
    {
        CleanPool();
    }

    /// <summary>
    /// Entity visitor that passes each mission whose state equals m_State back to the owning view.
    /// m_State must be set before each iteration.
    /// </summary>
    private class MissionEntityVector : JalvoLia.IEntityVisitor
    {
        public JalvoLia.MissionState m_State;
        private UIMissionView m_View;
        private JalvoLia.IStrKeyValueContainer m_MissionCfg;

        public MissionEntityVector(UIMissionView View)
        {
            m_View = View;
            // The mission config is read once, when the visitor is created, and reused for every
            // pass.
            m_MissionCfg = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
        }

        /// <summary>
        /// Every path returns true, so iteration continues over all entities; entities without
        /// mission info are skipped.
        /// </summary>
        public override bool onAccept(IEntity pEntity)
        {
            JalvoLia.CCtrlerMissionBaseInfo MBI = JalvoLiaCore.getMissionBaseInfoCtrler(pEntity);

            if (MBI.IsNull)
            {
                return true;
            }

            if (m_State == MBI.State.getValue())
            {
                m_View.onAccept(MBI, m_MissionCfg);
            }

            return true;
        }
    }

    /// <summary>
    /// Missions are dropped when the config is missing, has no entry for their name, or has a
    /// different Tag. The rest are queued with their SerialNumber.
    /// </summary>
    void onAccept(JalvoLia.CCtrlerMissionBaseInfo MBI, JalvoLia.IStrKeyValueContainer MissionCfg)
    {
        string MissionName = MBI.MissionName.getValue();
        if (!MissionCfg.IsNull)
        {
            JalvoLia.IStrKeyValueContainer MC = MissionCfg.getStrContainer(MissionName);
            if (!MC.IsNull)
            {
                int Tag = MC.getInt("Tag");
                if (Tag == m_Tag)
                {
                    MissionItem MI ;
                    MI.MBI = MBI;
                    MI.Index = MC.getInt("SerialNumber");

                    m_Lists.Add(MI);
                }
            }

        }
    }

    public void RefreshState()
    {
        // The pool and list are emptied first, so a refresh does not duplicate rows.
        CleanPool();
        m_Lists.Clear();
        if (m_btnBuyVip != null)
        {
            m_btnBuyVip.gameObject.SetActive(!Global.AmIVip());
        }
        if (m_btnBuyAdVip != null)
        {
            m_btnBuyAdVip.gameObject.SetActive(!Global.AmIAdVip());
        }



        if (m_labVipTime != null)
        {
            if (Global.AmIVip())
            {
                // VipTime is treated as a Unix timestamp and formatted to the second.
                System.DateTime date = Global.UnixTimeStampToDateTime(Global.VipTime());
                m_labVipTime.text = date.ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                m_labVipTime.text = "未开通";

            }
        }
        if (m_labAdVipTime != null)
        {
            if (Global.AmIAdVip())
            {
                System.DateTime date = Global.UnixTimeStampToDateTime(Global.AdVipTime());
                m_labAdVipTime.text = date.ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                m_labAdVipTime.text = "未开通";

            }
        }


        JalvoLia.CCtrlerMissionBag MissionBagCtrler = JalvoLiaCore.getMissionBagCtrler();

        if (m_MissionEntityVector == null)
        {
            m_MissionEntityVector = new MissionEntityVector(this);
        }


        // First pass, for finished missions. The take-all button is shown only when at least one
        // finished mission matched.
        m_MissionEntityVector.m_State = JalvoLia.MissionState.misFinished;
        MissionBagCtrler.getBase().getBase().getContainer().iterator(m_MissionEntityVector);

        m_btnTakeAll.gameObject.SetActive((m_Lists.Count > 0));

        // Each group is sorted and drawn before m_Lists is cleared for the next state, so groups
        // never mix and finished rows come first.
        m_Lists.Sort(m_Compare);
        for (int i = 0; i < m_Lists.Count; i++)
        {
            MissionItem mi = (MissionItem)m_Lists[i];
            UIMissionItem MIG = GetPoolObj();
            MIG.Refresh(mi.MBI);
        }

        m_Lists.Clear();

        m_MissionEntityVector.m_State = JalvoLia.MissionState.misUnfinished;
        MissionBagCtrler.getBase().getBase().getContainer().iterator(m_MissionEntityVector);

        m_Lists.Sort(m_Compare);
        for (int i = 0; i < m_Lists.Count; i++)
        {
            MissionItem mi = (MissionItem)m_Lists[i];
            UIMissionItem MIG = GetPoolObj();
            MIG.Refresh(mi.MBI);
        }

        m_Lists.Clear();

        m_MissionEntityVector.m_State = JalvoLia.MissionState.misTook;
        MissionBagCtrler.getBase().getBase().getContainer().iterator(m_MissionEntityVector);

        m_Lists.Sort(m_Compare);
        for (int i = 0; i < m_Lists.Count; i++)
        {
            MissionItem mi = (MissionItem)m_Lists[i];
            UIMissionItem MIG = GetPoolObj();
            MIG.Refresh(mi.MBI);
        }

        m_Lists.Clear();
    }

    protected override void DoInit()
    {
        MissionCtrler.GetInstance().m_OnTakeAward += this.OnTakeAward;
        ShopCtrler.GetInstance().m_OnBuy += this.OnBuy;
    }

    private void OnDestroy()
    {
        MissionCtrler.GetInstance().m_OnTakeAward -= this.OnTakeAward;
        ShopCtrler.GetInstance().m_OnBuy -= this.OnBuy;
    }

    public void OnClickTakeAll()
    {
        for (int i = 0; i < DisplayItems.Count; i++)
        {
            if (Global.CanTakeMission(DisplayItems[i].m_MissionName))
            {
                DisplayItems[i].OnClickTake();
            }
        }
    }
    /// <summary>
    /// Refreshes each time the object is enabled.
    /// </summary>
    private void OnEnable()
    {
        RefreshState();
    }

}
