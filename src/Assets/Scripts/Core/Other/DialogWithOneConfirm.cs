/*
 * A single-button dialog reached through its static Instance, with an optional BtnClose. Confirm
 * hides the panel and reports true; close only hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogWithOneConfirm : MonoBehaviour
{
    public static DialogWithOneConfirm Instance = null;

    public GameObject DialogPanel;
    public GameObject DialogContent;
    public GameObject BtnClose;

    public delegate void OnDialogResult(bool bConfirm);

    public OnDialogResult m_DialogResult = null;

    private void OnDestroy()
    {
    }

    private void Start()
    {
    }

    private void OnClickConfirm()
    {
        Global.SetActive(DialogPanel, false);
        if (m_DialogResult != null)
        {
            m_DialogResult.Invoke(true);
        }
    }

    private void OnClickClose()
    {
        // No callback here, so m_DialogResult only ever receives true.
        Global.SetActive(DialogPanel, false);
    }

    public void Show(string Text, string ButtonText, OnDialogResult ResultCallBack, bool ShowCloseBtn = false)
    {
    }

    public static void ShowDialog(string Text, string ButtonText, OnDialogResult ResultCallBack, bool ShowCloseBtn = false)
    {
        if (Instance != null)
        {
            Instance.Show(Text, ButtonText, ResultCallBack, ShowCloseBtn);
        }
    }

    public static void HideDialog()
    {
        // Reuses the close path, so hiding from code never reports a result; without an Instance
        // it does nothing.
        if (Instance != null)
        {
            Instance.OnClickClose();
        }
    }
}
