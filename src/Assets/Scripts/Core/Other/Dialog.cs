/*
 * A two-button confirm dialog reached through its static Instance: ShowDialog forwards to Show,
 * and either button hides DialogPanel before passing true or false to m_DialogResult.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dialog : MonoBehaviour
{
	public static Dialog Instance = null;

	public GameObject DialogPanel;
	public GameObject DialogContent;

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

	private void OnClickCancel()
	{
		Global.SetActive(DialogPanel, false);
		if (m_DialogResult != null)
		{
			m_DialogResult.Invoke(false);
		}
	}

	public void Show(string Text, OnDialogResult ResultCallBack, string Confirm, string Cancel)
	{
	}

	public static void ShowDialog(string Text, OnDialogResult ResultCallBack, string Confirm = "Confirm", string Cancel = "Cancel")
	{
		// Without an Instance nothing is shown and the callback never fires.
		if (Instance != null)
		{
			Instance.Show(Text, ResultCallBack, Confirm, Cancel);
		}
	}
}
