/*
 * Builds the server picker. On init it takes one pooled UIServerItem for each entry in
 * RedirectCtrler's server list, in list order, and passes that entry to the item's Init.
 * OnSelectServer writes the chosen server's name and state colour into the header, using the same
 * mapping as the items, and stores the server as RedirectCtrler's CurrentServer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class UIServerList : UIBasePoolView<UIServerItem>
{

    [SerializeField] Text ServerNameUI;
    [SerializeField] Image ServerStateUI;

    protected override void DoInit()
    {
        base.DoInit();
        List<RedirectCtrler.ServerData> datas = RedirectCtrler.GetInstance().GetServerList();
        for (int i = 0; i < datas.Count; i++)
        {
            UIServerItem item = GetPoolObj();
            RedirectCtrler.ServerData data = datas[i];
            item.Init(data);
        }
    }

    public void OnSelectServer(RedirectCtrler.ServerData data)
    {
        ServerNameUI.text = data.Name;
        // A state outside the three listed keeps the colour left by the previous selection.
        switch (data.State)
        {
            case JalvoLia.ServerZoneState.szsMaintainace:
                ServerStateUI.color = Color.red;
                break;
            case JalvoLia.ServerZoneState.szsUnhindered:
                ServerStateUI.color = Color.green;
                break;
            case JalvoLia.ServerZoneState.szsBusy:
                ServerStateUI.color = new Color(1, 0.5f, 0f); 
                break;
            default:
                break;
        }
        // This assignment is what makes the choice take effect for later connection code; the
        // header updates alone are display only.
        RedirectCtrler.GetInstance().CurrentServer = data;
    }

}
