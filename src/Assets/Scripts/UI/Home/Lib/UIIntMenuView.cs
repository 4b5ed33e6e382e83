/*
 * Integer-tagged menu: each item fires its own event with its Tag, and the view forwards a clicked
 * tag to a view-level event.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using JalvoLia.Unity;

[Serializable]
public class UIIntMenuItem : UIBaseMenuItem<int>
{
    [SerializeField]
    MenuUnityEvent m_onClick = new MenuUnityEvent();
    public override void OnClick()
    {
        m_onClick.Invoke(Tag);
    }

    /// <summary>
    /// A concrete subclass is needed because Unity's serializer does not handle generic
    /// UnityEvent&lt;int&gt; fields in the Inspector.
    /// </summary>
    [Serializable]
    public class MenuUnityEvent : UnityEngine.Events.UnityEvent<int>
    {

    }
}
public class UIIntMenuView : UIBaseMenuView<int, UIIntMenuItem>
{
    [SerializeField]
    UIIntMenuItem.MenuUnityEvent _onMenuClick = new UIIntMenuItem.MenuUnityEvent();

    protected override void HandleOnMenuClick(int menuTag)
    {
        this._onMenuClick.Invoke(menuTag);
    }
}
