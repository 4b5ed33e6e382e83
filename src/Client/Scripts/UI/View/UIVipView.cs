/*
 * Holds references to two mission views and the toggles paired with them.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UIVipView:UIBaseView
{
    public  UIMissionView m_VipView;
    public UIMissionView m_AdVipView;

    public  Toggle m_togVip;
    public Toggle m_togAdVip;

    void OnEnable()
    {
    }
   
} 
