/*
 * Turns a player's key-value property container into a PlayerData snapshot. Raw counters are
 * copied first. The constructor then computes derived values once: win rates, experience progress,
 * VIP flags and per-role win and loss tallies. It also builds a list of owned charm gifts from a
 * config table and sorts it. CharmGiftData is that list's element type, and LobbyCtrler is an
 * empty, lazily created singleton.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using System.Collections.Generic;

public struct PlayerData : IPlayerData
{
	/// <summary>
	/// Sorts by Value in descending order because y is compared to x, so gifts priced 10 and 50 end
	/// up as 50, 10.
	/// </summary>
	private static Comparison<ICharmGiftData> s_CharmValueComparison = (ICharmGiftData x, ICharmGiftData y) => y.Value.CompareTo(x.Value);

    public PlayerData(int userId, IStrKeyValueContainer property){
		
		// Assigning a default first meets C#'s rule that a struct constructor must fully assign
		// this before it calls property setters; it also zeroes anything not set below.
		this = new PlayerData ();
		
		UserId = userId;
        HeadIcon = property.getString("HeadIcon");
		NickName = property.getString("NickName");
        Level = property.getInt("Level");
		Gold = property.getInt("Gold");
        Coin = property.getInt("Coin");
		Exp = property.getInt("Exp");
		FightWinTimes = property.getInt("FightWinTimes");
		TotalFightTimes = property.getInt("TotalFightTimes");
      Credit = property.getInt ("Credit");
       TD5V5Score = property.getInt("TD5V5Score");
	      VipDate =  property.getDouble ("VipTime");
		AdVipDate=property.getDouble ("AdVipTime");
		CharmValue =property.getInt("TotalCharmValue");

		// Each VIP flag is true only while Global.getReminderTime returns a positive value for the
		// stored time.
		AdVip =Global.getReminderTime (AdVipDate) > 0;
		Vip = Global.getReminderTime (VipDate) > 0;
	

		

        var iL = JalvoLia.JalvoLiaCore.getPlayerLevelExpLibrary();
        // ExpRate is Exp over the library's experience for the next level: Exp 50 with NextExp 200
        // gives 0.25, and a non-positive NextExp gives 0.
        NextExp = iL.getBase().getExp(Level + 1);
        ExpRate = NextExp > 0 ? ((float)Exp / (float)NextExp) : 0;
        // With no fights recorded the rate is 1.0 instead of a division by zero; otherwise 7 wins
        // out of 10 give 0.7, and FightLoseTimes becomes 3.
        TotalWinRate = TotalFightTimes <= 0 ? 1.0f : (float)FightWinTimes / (float)TotalFightTimes;
		FightLoseTimes = TotalFightTimes - FightWinTimes;

		// The six slots are read from keys with suffixes 2, 3, 5, 6, 7 and 8, in that order. Slot
		// 0 feeds the werewolf totals and slots 1 to 5 feed the good totals.
		var profA = new int[6];
		var profD = new int[6];

		var good_total_count = 0;
		var good_win_count = 0;


		var werewolf_total_count = 0;
		var werewolf_win_count = 0;



		profA [0] = property.getInt ("ProfWinTimes2");
		profD [0] = property.getInt ("ProfLoseTimes2");

		werewolf_total_count += profA [0] + profD [0];
		werewolf_win_count += profA [0];




		profA [1] = property.getInt ("ProfWinTimes3");
		profD [1] = property.getInt ("ProfLoseTimes3");
		good_total_count += profA [1] + profD [1];
		good_win_count += profA [1];


		profA [2] = property.getInt ("ProfWinTimes5");
		profD [2] = property.getInt ("ProfLoseTimes5");

		good_total_count += profA [2] + profD [2];
		good_win_count += profA [2];


		profA [3] = property.getInt ("ProfWinTimes6");
		profD [3] = property.getInt ("ProfLoseTimes6");
		good_total_count += profA [3] + profD [3];
		good_win_count += profA [3];



		profA [4] = property.getInt ("ProfWinTimes7");
		profD [4] = property.getInt ("ProfLoseTimes7");
		good_total_count += profA [4] + profD [4];
		good_win_count += profA [4];



		profA [5] = property.getInt ("ProfWinTimes8");
		profD [5] = property.getInt ("ProfLoseTimes8");

		good_total_count += profA [5] + profD [5];
		good_win_count += profA [5];

		ProfWinTimes = profA;
		ProfLoseTimes = profD;

		// Like TotalWinRate, a side with no games reports 1.0, and its losses are its total minus
		// its wins.
		GoodWinRate = good_total_count <= 0 ? 1.0f : (float)good_win_count / (float)good_total_count;

		GoodWinTimes = good_win_count;
		GoodLoseTimes =good_total_count-good_win_count ;



		WerewolfWinRate = werewolf_total_count <= 0 ? 1.0f : (float)werewolf_win_count / (float)werewolf_total_count;

		WerewolfWinTimes = werewolf_win_count;
		WerewolfLoseTimes =werewolf_total_count -  werewolf_win_count;


		var charmList = new List<ICharmGiftData> ();

		// Takes each non-null entry i of CharmGift.IntCfg and reads the player's count under
		// "CharmGift" plus i. Only positive counts are kept, priced by the entry's GoldPrice and
		// typed by casting i to CharmGiftType.
		JalvoLiaUtility.ForIntKeyVakue("CharmGift.IntCfg",(int i,object obj)=>{

			var o =(IStrKeyValueContainer)obj; 

			if(!o.IsNull){
				 

				var propertyName = "CharmGift"+i;




				var c = property.getInt(propertyName);

				if(c > 0)
				{
					
					ICharmGiftData aa = new CharmGiftData
					{
						Count =c,
						Type = (CharmGiftType)i,
						Value = o.getInt("GoldPrice")
					};

					charmList.Add(aa);
				}	

			}

			return true;
		});

		// The order is by price per gift, not by Count times Value.
		charmList.Sort( s_CharmValueComparison);


		CharmGiftDatas = charmList;

	}

	public int UserId {
		get;
		set;
	}

	public double AdVipDate {
		get;
		set;
	}

	public bool AdVip {
		get;
		set;
	}

	public double VipDate {
		get;
		set;
	}

	public bool Vip {
		get;
		set;
	}

	public int  Credit{
			get ;	
			set ;
		}

	public int  TD5V5Score{
		get;
		set;
	}

	public int[] ProfLoseTimes { get; set; }
	public int[] ProfWinTimes { get; set; }


	public  int WerewolfLoseTimes { get; set; }
	public int WerewolfWinTimes { get; set; }
	public float WerewolfWinRate { get; set; }

	public int GoodWinTimes { get; set; }
	public int GoodLoseTimes { get; set; }
	public    float GoodWinRate { get; set; }

	public int CharmValue { get; set; }
 

	public IList<ICharmGiftData> CharmGiftDatas { get; set; }


	public float TotalWinRate { get; set; }


	public int TotalFightTimes { get; set; }


	public int FightLoseTimes { get; set; }


	public int FightWinTimes { get; set; }


	public float ExpRate { get; set; }
	public int NextExp { get; set; }
	public  int Exp { get; set; }
		


	public int Coin { get; set; }
	public int Gold { get; set; }
		

	public int Level { get; set; }

	public string NickName { get; set; }
	public string HeadIcon { get; set; }
		
}

public struct CharmGiftData : ICharmGiftData
{

	public CharmGiftType Type { get; set; }
	public int Count { get; set; }		
	public int Value { get; set; }
}


public class LobbyCtrler
{
	private static LobbyCtrler m_Instance = null;
	

    public LobbyCtrler(){
    
    }

	public static LobbyCtrler GetInstance()
	{
        if (m_Instance == null)
        {
            m_Instance = new LobbyCtrler();
        }

		return m_Instance;
	}
}
