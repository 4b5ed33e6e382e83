/*
 * Sign-in view that shows accumulated sign missions in fixed item slots. On each enable, and after
 * each successful award claim, it walks every mission entity in the mission bag through a nested
 * visitor and refreshes the slot named in that mission's config. The take-all button is shown only
 * while some slot can be claimed. Award results arrive through the mission controller's event,
 * which is subscribed in DoInit and removed in OnDestroy.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;
using System;

public class UISignView : UIBaseView
{
    public UISignItem[] m_SignItems;
    public Button m_btnTakeAll;
    private MissionEntityVector m_MissionEntityVector;

    public void OnTakeAward(IMissionManager pMissionManager, int ErrorCode, String MissionName)
    {
        // A failed claim shows the error hint and leaves the slots unchanged.
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            this.RefreshMissionState();
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    protected override void DoInit()
    {
        MissionCtrler.GetInstance().m_OnTakeAward += OnTakeAward;
    }

    private void OnDestroy()
    {
        MissionCtrler.GetInstance().m_OnTakeAward -= OnTakeAward;
    }

    private void OnEnable()
    {
        this.RefreshMissionState();
    }

    /// <summary>
    /// Entities without base info, missions missing from the config, and mission types other than
    /// accumulated sign are all skipped.
    /// </summary>
    private void onAccept(IEntity pMissionEntity, IStrKeyValueContainer MissionCfg)
    {
        CCtrlerMissionBaseInfo pBaseInfo = JalvoLiaCore.getMissionBaseInfoCtrler(pMissionEntity);
        if (!pBaseInfo.IsNull)
        {
            String strMissionName = pBaseInfo.MissionName.getValue();
            if (!MissionCfg.IsNull)
            {
                IStrKeyValueContainer pCfg = MissionCfg.getStrContainer(strMissionName);
                if (!pCfg.IsNull)
                {
                    MissionType eType = (MissionType)pCfg.getInt("Type");
                    if (eType == MissionType.mitAccumulatedSign)
                    {
                        // The config's SerialNumber selects the slot. With 7 slots, a SerialNumber
                        // of 7 or more is only logged.
                        int iIndex = pCfg.getInt("SerialNumber");
                        if (iIndex < this.m_SignItems.Length)
                        {
                            this.m_SignItems[iIndex].Refresh(pBaseInfo);
                        }
                        else
                        {
                            Debug.Log("Index:" + iIndex);
                        }
                    }
                }
            }
        }
    }

    private void RefreshMissionState()
    {
		// Created once per view and then reused; its constructor loads the mission config, so the
		// config is read only on the first refresh.
		if (m_MissionEntityVector == null) {
			this.m_MissionEntityVector = new MissionEntityVector (this);
		}

        CCtrlerStringIdKeyBag pMissionManager = JalvoLiaCore.getMissionBagCtrler().getBase();
        IEntityContainer pGroup = pMissionManager.getBase().getContainer();
        pGroup.iterator(this.m_MissionEntityVector);
        
        // Starts true and turns false at the first slot that can be claimed.
        bool bAllHide = true;
        for (int i = 0; i < this.m_SignItems.Length; i++)
        {
            if (Global.CanTakeMission(m_SignItems[i].m_MissionName))
            {
                bAllHide = false;
                break;
            }
        }
        
        this.m_btnTakeAll.gameObject.SetActive(!bAllHide);
    }

    public void OnClickTakeAll()
    {
        // Sends one claim for each slot that can currently be claimed.
        for (int i = 0; i < this.m_SignItems.Length; i++)
        {
            if (Global.CanTakeMission(m_SignItems[i].m_MissionName))
                this.m_SignItems[i].OnClickTake();
        }
    }
    
	/// <summary>
	/// Visitor that passes each entity, with the cached config, to the view's onAccept and returns
	/// true for every entity.
	/// </summary>
	private class MissionEntityVector:IEntityVisitor{
		private UISignView m_View;
		private IStrKeyValueContainer m_MissionCfg;
		public MissionEntityVector(UISignView View){
			this.m_View = View;
			this.m_MissionCfg = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
		}
		public override bool onAccept(IEntity pEntity){
            m_View.onAccept(pEntity,m_MissionCfg);
			return true;
		}
	}
}
