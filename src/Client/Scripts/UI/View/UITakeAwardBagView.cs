/*
 * Gift-code redemption view. The entered text goes to the gift manager, and an error returned at
 * once is shown immediately. The final result arrives later through the mission controller's
 * award-bag event, subscribed in DoInit and removed in OnDestroy.
 */
using System;
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UITakeAwardBagView : UIBaseView
{
    public InputField m_edtNumber;
    public void OnClickTake()
    {
         // A success code here only means the request went through; the view closes when
         // OnTakeAwardBag reports success.
         int iErrorCode= JalvoLiaCore.getCore().getGiftManager().take(m_edtNumber.text);
         if (iErrorCode != JalvoLiaCore.ErrorCode_Success)
         {
             HintUtility.ShowHintAtErrorCode(iErrorCode);
         }
    }
    public void OnTakeAwardBag(IGiftManager pGiftManager, int ErrorCode, String Description)
    {
       
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            // The hint shows the description supplied with the result.
            HintUtility.ShowHint(Description);
            EffectSound.GetInstance().Cheer();
            this.Close();
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    protected override void DoInit()
    {
        MissionCtrler.GetInstance().m_OnTakeAwardBag += OnTakeAwardBag;
    }
    public void OnDestroy()
    {
        MissionCtrler.GetInstance().m_OnTakeAwardBag -= OnTakeAwardBag;
    }
    public void OnClickClose()
    {
        this.Close();
    }
} 
