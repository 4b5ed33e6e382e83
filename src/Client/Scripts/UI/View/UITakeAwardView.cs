/*
 * Shows pending awards one at a time. Each open displays the first award in the mission
 * controller's list and removes it. Each finished close reopens the view while awards remain, so
 * the list is emptied one award per open.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI; 

public class UITakeAwardView : UIBaseView
{
    public Text m_labDescription;
    public Image m_imgIcon;
    public GameObject m_Effect;

    /// <summary>
    /// Holds the most recently awoken instance.
    /// </summary>
    public static UITakeAwardView m_Instance;
    protected override void DoCloseComplete()
    {
        if (MissionCtrler.GetInstance().GetAwardCount() > 0)
        {
            this.Open();
        }
    }
    private void Awake()
    {
        m_Instance = this;
    }
    public void OnClickClose()
    {
        this.Close();
    }
    protected override void DoOpenStart()
    {
        if (MissionCtrler.GetInstance().GetAwardCount() > 0)
        {
            AwardItem pItem = MissionCtrler.GetInstance().GetAward(0);
            m_labDescription.text = pItem.Description;
            m_imgIcon.sprite = GoodsIconLib.GetInstance().getGoodsIcon(pItem.IconName);
            // Switching the effect off and then on again restarts whatever it runs on enable, once
            // for each award.
            m_Effect.gameObject.SetActive(false);
            m_Effect.gameObject.SetActive(true);
            EffectSound.GetInstance().Cheer();

            MissionCtrler.GetInstance().RemoveAwardAt(0);

        }
    }
} 
