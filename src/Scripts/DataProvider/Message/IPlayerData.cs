/*
 * A read-only contract for one player's account and fight statistics, in which CharmGiftDatas is
 * the only member with a setter. Win and loss figures appear both as int counts and as float
 * rates. ProfLoseTimes and ProfWinTimes come as int arrays.
 */
using System.Collections;
using System.Collections.Generic;

public interface IPlayerData
{
    int UserId { get; }
    double AdVipDate { get; }
    bool AdVip { get; }
    double VipDate { get; }
    bool Vip { get; }
    int Credit { get; }
    int TD5V5Score { get; }
    int[] ProfLoseTimes { get; }
    int[] ProfWinTimes { get; }
    int WerewolfLoseTimes { get; }
    int WerewolfWinTimes { get; }
    float WerewolfWinRate { get; }
    int GoodWinTimes { get; }
    int GoodLoseTimes { get; }
    float GoodWinRate { get; }
    int CharmValue { get; }
    IList<ICharmGiftData> CharmGiftDatas { get; set; }
    float TotalWinRate { get; }
    int TotalFightTimes { get; }
    int FightLoseTimes { get; }
    int FightWinTimes { get; }
    float ExpRate { get; }
    int NextExp { get; }
    int Exp { get; }
    int Coin { get; }
    int Gold { get; }
    int Level { get; }
    string NickName { get; }
    string HeadIcon { get; }
}
