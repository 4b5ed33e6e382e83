/*
 * Shows the billboard text on opening. Closing redirects and shows the waiting indicator.
 */
using UnityEngine;
using UnityEngine.UI;

using JalvoLia;

public class UIBillboardView : UIBaseView
{
	[SerializeField] private Text _textUI;

	public UIBillboardView()
	{	
	}

	public void OnClickClose()
	{
		RedirectCtrler.GetInstance().Redirect();
		Waiting.Show();
	}

    protected override void OnDestroy()
    {
    }

	protected override void DoOpenStart()
	{
		_textUI.text = GameBillboard.Content;
	}
}
