/*
 * Nickname editing dialog. OK rejects names that Global.ExistErrorCharacter flags; otherwise it
 * asks the player manager to change the nickname and shows a hint for any error code returned.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIModifyNameView : UIBaseView
{
	public UIModifyNameView()
    {

    }

    public InputField m_edtName;

    public void OnClickOk()
    {
        if (Global.ExistErrorCharacter(m_edtName.text))
        {
            HintUtility.ShowHintAtLanguage("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR");
            return;
        }

		int ErrorCode = JalvoLia.JalvoLiaCore.getCore().getPlayerManager().modifyNickName (m_edtName.text);
        if (ErrorCode != JalvoLia.JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }

    public void OnClickClose()
    {
        this.Close();
    }
}
