/*
 * A confirm dialog with an extra close action, reached through its static Instance; results go to
 * m_DialogResult as an EResult rather than a bool, so a caller can tell closing apart from the two
 * buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogWithClose : MonoBehaviour
{
    public static DialogWithClose Instance = null;

    public GameObject DialogPanel;
    public GameObject DialogContent;

    public enum EResult
    {
        /// <summary>
        /// Value 0, the enum's default.
        /// </summary>
        Eundefine = 0,
        Etrue = 1,  //没有关闭
        Efalse = 2, //没有关闭
        Eclose = 3, //关闭
    }

    public delegate void OnDialogResult(EResult eResult);

    public OnDialogResult m_DialogResult = null;

    private void OnDestroy()
    {
    }

    private void Start()
    {
    }

    private void OnClickConfirm()
    {
    }

    private void OnClickCancel()
    {
    }

    private void onClickClose()
    {
    }

    public void Show(string Text, OnDialogResult ResultCallBack, string Confirm, string Cancel)
    {
    }

    public void Hide() 
    {
        Global.SetActive(DialogPanel, false);
    }

    public static void ShowDialog(string Text, OnDialogResult ResultCallBack, string Confirm = "Confirm", string Cancel = "Cancel", bool isSelectViewClose = false)
    {
    }

    public static void HideDialog()
    {
        // HideDialog only hides the panel and sends no result; without an Instance it does
        // nothing.
        if (Instance != null)
        {
            Instance.Hide();
        }
    }
}
