/*
 * Declares a number-entry dialog reached through its static Instance, with a current value kept
 * alongside m_Min and m_Max fields. It reports through two callbacks: m_OnNumberChange receives a
 * changed value, and m_DialogResult receives the confirm flag with the number.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogInputNumber : MonoBehaviour
{
	public static DialogInputNumber Instance = null;

	public delegate void OnNumberChange(float Number);
	public OnNumberChange m_OnNumberChange = null;

	public delegate void OnNumberDialogResult(bool bConfirm, float Number);

	public OnNumberDialogResult m_DialogResult = null;

	public GameObject DialogPanel;

	/// <summary>
	/// Current value, with m_Max and m_Min as its bounds.
	/// </summary>
	private float m_Cur;
	private float m_Max;
	private float m_Min;

	public char InputValidator(string currentText, int charIndex, char nextChar)
	{
		return '0';
	}

	private void OnLevelWasLoaded(int level)
	{
	}

	private void OnClickInc()
	{
	}

	private void OnClickDec()
	{
	}

	private void OnClickMax()
	{
	}

	private void OnClickConfirm()
	{
	}

	private void OnClickCancel()
	{
	}

	private void Awake()
	{
	}

	public void OnSubmit()
	{
	}

	public void Show(string Text, float Cur, float Min, float Max, OnNumberDialogResult ResultCallBack, OnNumberChange NumberChangeCallBack)
	{
	}

	static public void ShowDialog(string Text, float Cur, float Min, float Max, OnNumberDialogResult ResultCallBack, OnNumberChange NumberChangeCallBack = null)
	{
	}
}
