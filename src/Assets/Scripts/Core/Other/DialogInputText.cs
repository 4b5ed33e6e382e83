/*
 * A text-entry dialog that reports the confirm flag and the entered text through m_DialogResult.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogInputText : MonoBehaviour
{
	public static DialogInputText Instance = null;

	public delegate void OnTextDialogResult(bool bConfirm, string Text);

	public OnTextDialogResult m_DialogResult = null;

	public GameObject DialogPanel;

	private void OnLevelWasLoaded(int level)
	{
		// Takes Instance after a scene load only if none is set, so the first dialog keeps it.
		if (Instance == null)
		{
			Instance = this;
		}
	}

	private void Start()
	{
		
	}

	private void OnClickConfirm()
	{
	}

	private void OnClickClose()
	{
		// Close hides the panel without calling m_DialogResult.
		Global.SetActive(DialogPanel,false);
	}

	private void OnClickCancel()
	{
	}

	private void Awake()
	{
	}

	public void Show(string Text, string InputText, int CharLimit, OnTextDialogResult ResultCallBack)
	{
	}
}
