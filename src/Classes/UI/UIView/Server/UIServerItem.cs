/*
 * Shows one server entry in a pooled list. Init stores the server data, writes its name and
 * colours the state image red for maintenance, green for unhindered and orange for busy; any other
 * state leaves the colour unchanged. OnClick raises the serialized UnityEvent with the stored
 * data, so a listener set up in the inspector receives the chosen server.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIServerItem : UIBasePoolItem
{
    public Text NameUI;
    public Image StateUI;
    RedirectCtrler.ServerData _data;
    [SerializeField] private OnSelectServer _onSelectServer = new OnSelectServer();
    /// <summary>
    /// A non-generic subclass is declared because Unity's serializer cannot show a generic
    /// UnityEvent&lt;T&gt; field in the inspector.
    /// </summary>
    [Serializable]
    public class OnSelectServer : UnityEngine.Events.UnityEvent<RedirectCtrler.ServerData> { }

    public void Init(RedirectCtrler.ServerData data)
    {
        // The name object is hidden while the fields are filled and shown again at the end of
        // Init.
        this.NameUI.gameObject.SetActive(false);
        _data = data;
        NameUI.text = _data.Name;
        switch (_data.State)
        {
            case JalvoLia.ServerZoneState.szsMaintainace:
                StateUI.color = Color.red;
                break;
            case JalvoLia.ServerZoneState.szsUnhindered:
                StateUI.color = Color.green;
                break;
            case JalvoLia.ServerZoneState.szsBusy:
                StateUI.color = new Color(1,0.5f,0f);
                break;
            default:
                break;
        }
        this.NameUI.gameObject.SetActive(true);
    }

    public void OnClick()
    {
        _onSelectServer.Invoke(_data);
    }
}
