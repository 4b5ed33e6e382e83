/*
 * Mode picker screen. Refresh resets the current mode to unknown. Clicking a mode sets it as
 * current and opens the lobby view. Wolf and rank first require the player's level to reach the
 * mode's level. Bird has no check. Coin only shows a not-open hint.
 */
using UnityEngine;
using JalvoLia;

public class UIChooseModeView : UIBaseView
{
	public UIChooseModeView()
	{
	}

	public override void Refresh()
	{
		base.Refresh();
		GameModeCtrler.GetInstance().SetCurGameMode(GameModeCtrler.JalvoLiaMode.gmUnknow);
	}

    public void OnClickMode(int index)
    {
        // The button index is zero-based and the enum is offset by one, so index 0 maps to enum
        // value 1. An index with no matching case does nothing.
        GameModeCtrler.JalvoLiaMode gameMode = (GameModeCtrler.JalvoLiaMode)(index + 1);
        switch (gameMode)
        {
            case GameModeCtrler.JalvoLiaMode.gmWolf:
                this.OnClickWolf();
                break;
            case GameModeCtrler.JalvoLiaMode.gmRank:
                this.OnClickRank();
                break;
            case GameModeCtrler.JalvoLiaMode.gmBird:
                this.OnClickBird();
                break;
            case GameModeCtrler.JalvoLiaMode.gmCoin:
                this.OnClickCoin();
                break;
            default:
                break;
        }
    }

	public void OnClickBird()
	{
		GameModeCtrler.GetInstance().SetCurGameMode(GameModeCtrler.JalvoLiaMode.gmBird);
		UIViewManager.ShowView("PFBLobby");
	}

	public void OnClickWolf()
	{
		// A player below the required level gets the level error hint, and the current mode stays
		// unchanged.
		if (Global.GetMyLevel() < GameModeCtrler.GetInstance().GetLevel(GameModeCtrler.JalvoLiaMode.gmWolf))
		{
			HintUtility.ShowHintAtErrorCode(JalvoLiaCore.ErrorCode_LevelNotEnough);
			return;
		}
		GameModeCtrler.GetInstance().SetCurGameMode(GameModeCtrler.JalvoLiaMode.gmWolf);
		UIViewManager.ShowView("PFBLobby");
	}

	public void OnClickRank()
	{
		if (Global.GetMyLevel() < GameModeCtrler.GetInstance().GetLevel(GameModeCtrler.JalvoLiaMode.gmRank))
		{
			HintUtility.ShowHintAtErrorCode(JalvoLiaCore.ErrorCode_LevelNotEnough);
			return;
		}
		GameModeCtrler.GetInstance().SetCurGameMode(GameModeCtrler.JalvoLiaMode.gmRank);
		UIViewManager.ShowView("PFBLobby");
	}

	public void OnClickCoin()
	{
        HintUtility.ShowHint(Core.getLanguageText("HINT_NOT_OPEN"));
	}

}
