using System;
using UnityEngine;

public class MicCtrler
{
    public delegate void OnMicAvailableChange(bool bAvailable);

    public OnMicAvailableChange m_OnMicAvailableChange;
    public bool m_bReport;
    
    private int m_CurrentRoomId;

    private static MicCtrler m_Instance = null;

    public static MicCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new MicCtrler();
        }

        return m_Instance;
    }

    public bool GetMicAvailable()
    {
        #if !UNITY_EDITOR && UNITY_IPHONE
			return PlayerPrefs.GetInt("Mic", 0) != 0;
        #else
            return true;
        #endif
    }

    public void SetMicAvailable(bool bAvailable)
    {
        if(bAvailable)
        {
			PlayerPrefs.SetInt("Mic", 1);
        }
        else
        {
			PlayerPrefs.SetInt("Mic", 0);
        }
    }

    public event Action<int> OnCallBack;

    public void CallBack()
    {
        if (OnCallBack != null)
        {
            OnCallBack(m_CurrentRoomId);
            OnCallBack = null;
        }

        UIViewManager.HidView("PFBMicTest", null, null);
        if (m_bReport)
        {
            OperationRecord.Instance.RecordOperation("1000", string.Empty);
        }
    }

    public void ShowTestDialog(int roomId)
    {
		m_CurrentRoomId = roomId;
        UIViewManager.ShowView("PFBMicTest", null, null, false);
    }
}
