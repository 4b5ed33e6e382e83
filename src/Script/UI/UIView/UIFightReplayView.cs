/*
 * Builds the post-game replay timeline from FightResultCtrler records: one item for the first
 * night, one for the sheriff election, and a day item and a night item for each round index.
 * Refresh hides every item and shows the waiting indicator. DoOpenComplete then refreshes the head
 * icons and fills each item whose data exists through getNightData, getDayData and RunForSheriff,
 * then updates the layout and hides the indicator. Each filler turns user ids into 1-based seat
 * numbers inside localized format strings and passes a title plus its lines to the item's Reset.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using JalvoLia;

public class UIFightReplayView : UIBaseView
{
	public UIBaseFightReplayItem m_FirstNight;
	public UIBaseFightReplayItem m_RunFor;
	/// <summary>
	/// Indexed by the same round i as m_NightItems in DoOpenComplete, so m_NightItems must be at
	/// least as long as this array.
	/// </summary>
	public UIBaseFightReplayItem[] m_DayItems;
	public UIBaseFightReplayItem[] m_NightItems;
	public UIFightResultHeadIcon[] m_HeadIcons;


	public void OnClickClose()
	{
		Close();
	}



	/// <summary>
	/// Fills the election item with two lines: the candidates, then the elected sheriff. Candidate
	/// seats are appended as bracketed 1-based numbers; strDatas[0] starts as null, which
	/// concatenation treats as empty, so seats 2 and 4 (0-based) give "[3][5]".
	/// </summary>
	void RunForSheriff( UIBaseFightReplayItem item )
	{
		//竞选警长
		string strTitle = Core.getLanguageText("RunForSheriff");
		string[] strDatas = new string[2];
		
		ArrayList ary = FightResultCtrler.GetInstance().GetRunForSheriffUserIds(0);
		if(ary.Count > 0)
		{
			for(int i=0;i<ary.Count; i++)
			{
				SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId((int)ary[i]);
				strDatas[0] = strDatas[0] + string.Format("[{0}]",pPlayer.Pos+1);
			}
			strDatas[0] = string.Format(Core.getLanguageText("RunForSheriffText"), strDatas[0]);
		}
		else
		{
			// With no candidates the slot is still null, which string.Format writes as an empty
			// string.
			strDatas[0] = string.Format(Core.getLanguageText("NotRunForSheriffText"), strDatas[0]);
		}
		
		int SheriffId = FightResultCtrler.GetInstance().GetBeSheriffUserId(0);

		// A user id above zero means a sheriff was elected; zero or below shows NoSheriff.
		if(SheriffId > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(SheriffId);
			strDatas[1] = string.Format(Core.getLanguageText("BeSheriff"), pPlayer.Pos+1);
		}
		else
		{
			strDatas[1] = Core.getLanguageText("NoSheriff");
		}
		
		item.Reset(strTitle, strDatas);
	}

	/// <summary>
	/// Looks up a localized format string by key and fills it; nested calls build a sentence inside
	/// a line template.
	/// </summary>
	string GetInfoText(string languageText, params object[] datas)
	{
		return string.Format(Core.getLanguageText(languageText), datas);
	}

	/// <summary>
	/// Builds four lines for round Day: the night's deaths, who left by the day's decision, a skill
	/// shot, and the badge.
	/// </summary>
	void getDayData(int Day, UIBaseFightReplayItem item)
	{
		string[] infos = new string[4];
		string strTitle = RefereeCtrler.GetInstance().GetTimeText(Day,ERoundTheClock.rtcDay); 
		ArrayList ary = FightResultCtrler.GetInstance().GetDeadInNightUserIds(Day);
		if(ary.Count > 0 )
		{
			string names = "";
			//一只追加死掉的人
			for(int i=0; i<ary.Count; i++)
			{
				SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId((int)ary[i]);
				names += "[" + (pPlayer.Pos + 1) + "]";
			}
			infos[0] = GetInfoText("Fight_Replay_Info_Die",names) + Core.getLanguageText("DieInNight");
		}
		else
		{
			infos[0] = GetInfoText("Fight_Replay_Info_Die",Core.getLanguageText("NobodyDie"));
		}

		// A positive suicide id takes precedence, so on a day that has one, only the suicide line
		// is shown and the vote record is not read.
		int SuicideUserId = FightResultCtrler.GetInstance().GetSuicideUserId(Day);
		if(SuicideUserId > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(SuicideUserId);
			infos[1] = GetInfoText("Fight_Replay_Info_Explosive",GetInfoText("SuicideOut",pPlayer.Pos+1));
		}
		else
		{
			int VoteOutId = FightResultCtrler.GetInstance().GetDeadVoteUserId(Day);
			if(VoteOutId > 0 )
			{
				SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(VoteOutId);
				infos[1] = GetInfoText("Fight_Replay_Info_Referendum",GetInfoText("VoteOut",pPlayer.Pos+1));
			}
			else
			{
				infos[1] = GetInfoText("Fight_Replay_Info_Referendum",Core.getLanguageText("NobodyOut"));
			}
		}
		
		int ShotUserId  = FightResultCtrler.GetInstance().GetShotUserId(Day);
		if(ShotUserId > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(ShotUserId);
			infos[2] = GetInfoText("Fight_Replay_Info_Skill",GetInfoText("ShotDeadUser",pPlayer.Pos+1));
		}
		else
		{
			infos[2] = GetInfoText("Fight_Replay_Info_Skill",Core.getLanguageText("NotShotDeadUser"));
		}
		
		// The sign carries the badge outcome: positive is the user who received it, negative means
		// the badge was destroyed, zero means it did not move.
		int MoveSheriffUserId = FightResultCtrler.GetInstance().GetSheriffMoveUserId(Day);
		if(MoveSheriffUserId > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(MoveSheriffUserId);
			infos[3] = GetInfoText("Fight_Replay_Info_Badge",GetInfoText("MoveSheriffToUser",pPlayer.Pos+1));
		}
		else if(MoveSheriffUserId < 0)
		{
			//销毁警长
			infos[3] = GetInfoText("Fight_Replay_Info_Badge",Core.getLanguageText("DestroySheriff"));
		}
		else
		{
			infos[3] = GetInfoText("Fight_Replay_Info_Badge",Core.getLanguageText("SheriffNotMove"));
		}

		item.Reset(strTitle, infos);
	}

	/// <summary>
	/// Builds four night lines: bite, seer check, guard, then the witch's action. DoOpenComplete
	/// passes -1 for the first night, shown before the election. A missing action falls back to a
	/// profession label from Const.TEXT_KEY_PROFESSIONS followed by NoAction.
	/// </summary>
	void getNightData(int Day, UIBaseFightReplayItem item)
	{
		//在这里显示前一天晚上的数据
		string[] infos = new string[4];

		string strTitle = RefereeCtrler.GetInstance().GetTimeText(Day,ERoundTheClock.rtcNight); ;
		
		int iteBiteUserId = FightResultCtrler.GetInstance().GetBiteUserId(Day);
		if(iteBiteUserId > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(iteBiteUserId);
			infos[0] = string.Format(Core.getLanguageText("BiteByWerewolf"), pPlayer.Pos + 1);
		}
		else
		{
			infos[0] = Core.getLanguageText(Const.TEXT_KEY_PROFESSIONS[2]) + Core.getLanguageText("NoAction");
		}
		
		
		int iPosChecked = FightResultCtrler.GetInstance().GetSeerCheckUserId(Day);
		if(iPosChecked > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(iPosChecked);
			EProfession pro;
			// The replay only reveals werewolf or not: every other profession is shown with the
			// commonalty look text.
			if(pPlayer.Profession == EProfession.pfWereWolf)
			{
				pro = EProfession.pfWereWolf;
			}
			else
			{
				pro = EProfession.pfCommonalty;
			}
			
			infos[1] = string.Format(Core.getLanguageText("CheckBySeer"), (pPlayer.Pos + 1), Core.getLanguageText(Const.TEXT_KEY_LOOK_PROFESSIONS[(int)pro]));
		}
		else
		{
			infos[1] = Core.getLanguageText(Const.TEXT_KEY_PROFESSIONS[5]) + Core.getLanguageText("NoAction");
		}
		
		int iGuardIndex = FightResultCtrler.GetInstance().GetGuardUserId(Day);
		if(iGuardIndex > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(iGuardIndex);
			infos[2] = string.Format(Core.getLanguageText("GuardUser"), (pPlayer.Pos + 1));
		}
		else
		{
			infos[2] = Core.getLanguageText(Const.TEXT_KEY_PROFESSIONS[8]) + Core.getLanguageText("NoAction");;
		}
		
		// A positive antidote id wins, so the poison record is read only on nights without an
		// antidote.
		int iCuredIndex = FightResultCtrler.GetInstance().GetAntidoteUserId(Day);
		if(iCuredIndex > 0)
		{
			SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(iCuredIndex);
			infos[3] = string.Format(Core.getLanguageText("AnitdoteUser"), (pPlayer.Pos + 1));
		}
		else
		{
			int iPoisonIndex = FightResultCtrler.GetInstance().GetPosionUserId(Day);
			if(iPoisonIndex > 0)
			{
				SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(iPoisonIndex);
				infos[3] = string.Format(Core.getLanguageText("PoisonUser"), (pPlayer.Pos + 1));
			}
			else
			{
				infos[3] = Core.getLanguageText(Const.TEXT_KEY_PROFESSIONS[6]) + Core.getLanguageText("NoAction");
			}
		}

		item.Reset(strTitle, infos);
	}

	public override void Refresh()
	{
		// Shown here and hidden at the end of DoOpenComplete on both of its exit paths.
		Waiting.Show();
		base.Refresh();
		// Every item starts hidden, so a replay with less data than the previous one leaves no
		// stale entries.
		m_FirstNight.gameObject.SetActive(false);
		m_RunFor.gameObject.SetActive(false);
		for(int i=0;i<m_DayItems.Length;i++)
		{
			m_DayItems[i].gameObject.SetActive(false);
		}

		for(int i=0;i<m_NightItems.Length;i++)
		{
			m_NightItems[i].gameObject.SetActive(false);
		}
	
	
	}

	protected override void DoOpenComplete ()
	{
		base.DoOpenComplete ();
		SFightResultPlayer pPlayer = FightResultCtrler.GetInstance().GetPlayerByUserId(Global.GetMyUserId());
		EWerewolfFightResult result = FightResultCtrler.GetInstance().GetFightResult();

		for(int i=0; i<m_HeadIcons.Length; i++)
		{
			SFightResultPlayer tmpPlayer = FightResultCtrler.GetInstance().GetPlayerByPos(i);
			m_HeadIcons[i].Refresh(tmpPlayer);
		}

		// Without first-night data nothing else is filled, leaving every item hidden and only the
		// head icons refreshed.
		if(!FightResultCtrler.GetInstance().ExistData(-1, ERoundTheClock.rtcNight))
		{
			Waiting.Hide();
			return;
		}
		//第一天的数据
		getNightData(-1, m_FirstNight);

		RunForSheriff(m_RunFor);

		float totalHeight = 755f;

		for(int i=0;i<m_DayItems.Length; i++)
		{
			// The day and the night of round i are checked separately, so a round with a day
			// record but no night record fills only the day item.
			if(FightResultCtrler.GetInstance().ExistData(i, ERoundTheClock.rtcDay))
			{
				getDayData(i, m_DayItems[i]);
				totalHeight += 434.4f;
			}
			else
			{
				m_DayItems[i].gameObject.SetActive(false);
			}

			if(FightResultCtrler.GetInstance().ExistData(i, ERoundTheClock.rtcNight))
			{
				getNightData(i, m_NightItems[i]);
				totalHeight += 446f;
			}
			else
			{
				m_NightItems[i].gameObject.SetActive(false);
			}
		}

		// Runs once all items are set, so the layout follows the filled entries.
		Tools.UpdateLayoutSelfController(transform);
		Waiting.Hide();
	}



}
