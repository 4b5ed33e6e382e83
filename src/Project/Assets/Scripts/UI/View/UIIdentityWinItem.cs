/*
 * List entry that shows one profession's record through the localized ProfessionWinLose template,
 * with wins as {0} and losses as {1}.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIIdentityWinItem : MonoBehaviour
{
    public JalvoLia.EProfession Profession;
	public Text TextUI;
    private const string PROF_WIN_LOSE = "ProfessionWinLose";
    public void Refresh(int winCount, int loseCount)
    {
        TextUI.text = string.Format(Core.getLanguageText(PROF_WIN_LOSE), winCount, loseCount);
    }
}
