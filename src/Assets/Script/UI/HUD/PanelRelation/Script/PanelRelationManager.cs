/*
 * Toggles tagged UI panels under this manager's GameObject when a panel with relation lists is
 * enabled or disabled. PanelRelationObject calls PanelEnable or PanelDisable from its own OnEnable
 * and OnDisable. The manager then shows or hides every child panel whose tag is in the matching
 * list and flags each toggled panel EffectIndirectily. The enable or disable that this toggle
 * triggers then returns early instead of cascading. The static Instance is the first manager to
 * awake and persists across scene loads.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelRelationManager : MonoBehaviour
{
    static private PanelRelationManager Instance = null;
    /// <summary>
    /// Public mirror of the static Instance, assigned with it in Awake.
    /// </summary>
    public PanelRelationManager _instance = null;

    //Key: 唤起关闭界面的Tag    Value: 被关闭注界面队列
    Dictionary<PANEL_TAG, List<PanelRelationObject>> m_Dict = new Dictionary<PANEL_TAG, List<PanelRelationObject>>();


    public void Awake()
    {
        if (Instance != null)
        {
            
            // A later duplicate is destroyed at the end of the frame and never becomes Instance.
            GameObject.Destroy(this.gameObject);
            return;
        }

        GameObject.DontDestroyOnLoad(this.gameObject);
        Instance = this;
        _instance = Instance;
    }

    static public void PanelEnable(PanelRelationObject Panel, bool Indirectily)
    {
        if (Instance == null)
        {
            return;
        }

        // An indirect toggle clears the flag and stops here, so relations do not chain; e.g. A's
        // enable shows B, and B's OnEnable sees the flag, clears it and returns.
        if (Indirectily)
        {
            Panel.EffectIndirectily = false;
            return;
        }

        List<PANEL_TAG> ActiveWhenActives = Panel.m_ActiveWhenActiveList;
        List<PANEL_TAG> InactiveWhenActives = Panel.m_InactiveWhenActiveList;
        Instance.ActiveWhenActive(ActiveWhenActives);        
        Instance.InactiveWhenActive(InactiveWhenActives);
    }

    static public void PanelDisable(PanelRelationObject Panel, bool Indirectily)
    {
        if (Instance == null)
        {
            return;
        }

        if (Indirectily)
        {
            Panel.EffectIndirectily = false;
            return;
        }
        
        List<PANEL_TAG> ActiveWhenInactives = Panel.m_ActiveWhenInactiveList;
        List<PANEL_TAG> InactiveWhenInactives = Panel.m_InactiveWhenInactiveList;
        Instance.ActiveWhenInactive(ActiveWhenInactives);
        Instance.InactiveWhenInactive(InactiveWhenInactives);
    }

    void ActiveWhenActive(List<PANEL_TAG> TagList)
    {
        // Inactive children are included so hidden panels can be found and shown.
        PanelRelationObject[] PanelRelations = Instance.gameObject.GetComponentsInChildren<PanelRelationObject>(true);
        for (int i = 0; i < PanelRelations.Length; ++i)
        {
            if (TagList.Contains(PanelRelations[i].m_Tag))
            {
                PanelRelations[i].EffectIndirectily = true;
                Global.SetActiveSelf(PanelRelations[i].gameObject, true);
            }
        }
    }

    void ActiveWhenInactive(List<PANEL_TAG> TagList)
    {
        PanelRelationObject[] PanelRelations = Instance.gameObject.GetComponentsInChildren<PanelRelationObject>(true);
        for (int i = 0; i < PanelRelations.Length; ++i)
        {
            if (TagList.Contains(PanelRelations[i].m_Tag))
            {
                PanelRelations[i].EffectIndirectily = true;
                Global.SetActiveSelf(PanelRelations[i].gameObject, true);
            }
        }
    }

    void InactiveWhenActive(List<PANEL_TAG> TagList)
    {
        // Only active children are searched, since only those can be hidden.
        PanelRelationObject[] PanelRelations = Instance.gameObject.GetComponentsInChildren<PanelRelationObject>();
        for (int i = 0; i < PanelRelations.Length; ++i)
        {
            if (TagList.Contains(PanelRelations[i].m_Tag))
            {
                PanelRelations[i].EffectIndirectily = true;
                Global.SetActiveSelf(PanelRelations[i].gameObject, false);
            }
        }
    }

    void InactiveWhenInactive(List<PANEL_TAG> TagList)
    {
        PanelRelationObject[] PanelRelations = Instance.gameObject.GetComponentsInChildren<PanelRelationObject>();
        for (int i = 0; i < PanelRelations.Length; ++i)
        {
            if (TagList.Contains(PanelRelations[i].m_Tag))
            {
                PanelRelations[i].EffectIndirectily = true;
                Global.SetActiveSelf(PanelRelations[i].gameObject, false);
            }
        }
    }

    void InactiveWhenActiveWithMemory(PANEL_TAG Tag, List<PANEL_TAG> TagList)
    {
        if (m_Dict.ContainsKey(Tag))
        {
            List<PanelRelationObject> list = m_Dict[Tag];
            for (int i = 0; i < list.Count; ++i)
            {
                Global.SetActiveSelf(list[i].gameObject, true);
            }

            list.Clear();
        }
    }

    /// <summary>
    /// Clears the stored panel lists whenever the manager is disabled.
    /// </summary>
    void OnDisable()
    {
        m_Dict.Clear();
    }
}
