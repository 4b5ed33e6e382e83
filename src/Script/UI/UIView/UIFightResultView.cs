/*
 * Shows the end-of-fight result from the local player's side: the top half is always the local
 * player's camp and the bottom half the opposing one. Refresh reads the result and the local
 * player's record from FightResultCtrler, plays the result sounds, sets titles and victory or
 * defeat images, and fills each row of head icons up to its camp's player count.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;

public class UIFightResultView : UIBaseView
{
	public UIFightResultHeadIcon[] m_TopHeadIcons;
	public UIFightResultHeadIcon[] m_BottomHeadIcons;
	public Sprite m_sprVictor;
	public Sprite m_sprFail;

	public Text m_labTopTitle;
	public Text m_labBottomTitle;
	public Image m_imgTopResult;
	public Image m_imgBottomResult;

	/// <summary>
	/// Language keys for the two camp titles, read through Core.getLanguageText.
	/// </summary>
	string TEXT_KEY_GOOD_UNION = "GoodUnion";
	string TEXT_KEY_WEREWOLF_UNION = "WerewolfUnion";

	public override void Refresh()
	{
		base.Refresh();

		SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(Global.GetMyUserId());
		EWerewolfFightResult result = FightResultCtrler.GetInstance().GetFightResult();


		// Stays false for any result other than the two handled cases, which shows defeat on top.
		bool bWin = false;
		
		EffectSound.GetInstance().Result();

		switch(result)
		{
		case EWerewolfFightResult.wfrGoodPersonWin:
			// The good side's win counts for every non-werewolf profession, so a witch or hunter
			// wins here too.
			bWin = !(pPlayer.Profession == EProfession.pfWereWolf);
			RefereeSound.GetInstance().GoodWin();
			break;
		case EWerewolfFightResult.wfrWereWolfWin:
			bWin = pPlayer.Profession == EProfession.pfWereWolf;
			RefereeSound.GetInstance().WerewolfWin();
			break;
		}

		if(pPlayer.Profession == EProfession.pfWereWolf)
		{
			m_labTopTitle.text = Core.getLanguageText(TEXT_KEY_WEREWOLF_UNION);
			m_labBottomTitle.text = Core.getLanguageText(TEXT_KEY_GOOD_UNION);
		}
		else
		{
			m_labTopTitle.text = Core.getLanguageText(TEXT_KEY_GOOD_UNION);
			m_labBottomTitle.text = Core.getLanguageText(TEXT_KEY_WEREWOLF_UNION);
		}

		// The images mirror each other: the top shows the local player's outcome, the bottom the
		// opposite.
		if(bWin)
		{
			m_imgTopResult.sprite = m_sprVictor;
			m_imgBottomResult.sprite = m_sprFail;
		}
		else
		{
			m_imgTopResult.sprite = m_sprFail;
			m_imgBottomResult.sprite = m_sprVictor;
		}

		// The top row holds the local player's camp, wolves for a werewolf and good players
		// otherwise; slots beyond the camp count are hidden. Example: with 3 wolves and 6 top
		// slots, a werewolf sees slots 0 to 2 filled and 3 to 5 hidden.
		for(int i=0; i<m_TopHeadIcons.Length; i++)
		{
			if(pPlayer.Profession == EProfession.pfWereWolf)
			{
			
				if(i<FightResultCtrler.GetInstance().GetWolfPlayerCount())
				{
					m_TopHeadIcons[i].gameObject.SetActive(true);
					SFightResultPlayer tmpPlayer = FightResultCtrler.GetInstance().GetWolfPlayerByIndex(i);
					m_TopHeadIcons[i].Refresh(tmpPlayer);
				
				}
				else
				{
					m_TopHeadIcons[i].gameObject.SetActive(false);
				}
			
			}
			else
			{
			
				if(i<FightResultCtrler.GetInstance().GetGoodPlayerCount())
				{
					m_TopHeadIcons[i].gameObject.SetActive(true);
					SFightResultPlayer tmpPlayer = FightResultCtrler.GetInstance().GetGoodPlayerByIndex(i);
					m_TopHeadIcons[i].Refresh(tmpPlayer);
					
				}
				else
				{
					m_TopHeadIcons[i].gameObject.SetActive(false);
				}
				
			}
		}

		// The bottom row is filled the same way from the other camp.
		for(int i=0; i<m_BottomHeadIcons.Length; i++)
		{
			if(pPlayer.Profession == EProfession.pfWereWolf)
			{
				if(i<FightResultCtrler.GetInstance().GetGoodPlayerCount())
				{
					m_BottomHeadIcons[i].gameObject.SetActive(true);
					SFightResultPlayer tmpPlayer = FightResultCtrler.GetInstance().GetGoodPlayerByIndex(i);
					m_BottomHeadIcons[i].Refresh(tmpPlayer);
				}
				else
				{
					m_BottomHeadIcons[i].gameObject.SetActive(false);
				}
			}
			else
			{
				if(i<FightResultCtrler.GetInstance().GetWolfPlayerCount())
				{
					m_BottomHeadIcons[i].gameObject.SetActive(true);
					SFightResultPlayer tmpPlayer = FightResultCtrler.GetInstance().GetWolfPlayerByIndex(i);
					m_BottomHeadIcons[i].Refresh(tmpPlayer);
				}
				else
				{
					m_BottomHeadIcons[i].gameObject.SetActive(false);
				}
			}
		}

		Tools.UpdateLayoutSelfController(transform);

	}

	public void OnClickClose()
	{
		Close();
	}

	public void OnClickReplay()
	{
		// Opens the replay view by prefab name; that view fills itself once its opening completes.
		UIViewManager.ShowView("PFBFightReplay");
	}
}
