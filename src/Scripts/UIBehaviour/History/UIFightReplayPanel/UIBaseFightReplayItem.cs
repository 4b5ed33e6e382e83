/*
 * Fills the title and each text slot from datas by matching index, then activates the item. datas
 * must have at least DataTextUIs.Length entries; any extra entries are ignored.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;

public class UIBaseFightReplayItem : JalvoLiaBehaviour {

    public Text TitleUI;
    public Text[] DataTextUIs;

    public void Reset(string title, string[] datas)
    {
        Debug.Log(title);
        this.TitleUI.text = title;
        for (int i = 0; i < DataTextUIs.Length; i++)
        {
            Debug.Log(datas[i]);
            this.DataTextUIs[i].text = datas[i];
        }

        this.gameObject.SetActive(true);
    }
}
