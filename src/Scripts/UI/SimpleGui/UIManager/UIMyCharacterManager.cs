/*
 * A value struct for one player's fight-result row, including an EProfession and two VIP flags.
 */
using UnityEngine;
using JalvoLia;

public struct SFightResultPlayer
{
    public int UserId;
    public int Pos;
    public string Nickname;
    public string HeadIcon;
    public int DeadDay;
    public EProfession Profession;
    public bool bIsAdVip;
    public bool bIsVip;
}
