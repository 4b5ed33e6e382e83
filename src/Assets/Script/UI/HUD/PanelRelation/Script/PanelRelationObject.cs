/*
 * Declares a panel's tag and the tags to show or hide when it is enabled or disabled, and reports
 * its own OnEnable and OnDisable to PanelRelationManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelRelationObject : MonoBehaviour {

    public PANEL_TAG m_Tag;

    public List<PANEL_TAG> m_ActiveWhenActiveList;
    public List<PANEL_TAG> m_InactiveWhenActiveList;
    public List<PANEL_TAG> m_ActiveWhenInactiveList;
    public List<PANEL_TAG> m_InactiveWhenInactiveList;
    
    /// <summary>
    /// Set by the manager just before it toggles this panel, and cleared on this panel's next
    /// report to the manager.
    /// </summary>
    private bool m_EffectIndirectily = false;
    public bool EffectIndirectily
    {
        get
        {
            return m_EffectIndirectily;
        }
        set 
        {
            m_EffectIndirectily = value;
        }
    }
    
    void OnEnable()
    {
        PanelRelationManager.PanelEnable(this, m_EffectIndirectily);
    }

    void OnDisable()
    {
        PanelRelationManager.PanelDisable(this, m_EffectIndirectily);
    }
}
