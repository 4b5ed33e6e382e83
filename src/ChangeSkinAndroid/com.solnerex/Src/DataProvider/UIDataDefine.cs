/*
 * Declares shared callback delegate types, plain value structs and enums, none with behaviour of
 * its own. Every struct here is a value type, so assignment copies its fields. UIType is the only
 * one holding a reference, its string array. Enum members without explicit values count up from 0
 * in declaration order, so inserting a member renumbers every later one.
 */
using UnityEngine;

public delegate void Function();
/// <summary>
/// The in modifier makes the parameter contravariant, so a Function&lt;object&gt; can be assigned
/// to a Function&lt;string&gt;.
/// </summary>
public delegate void Function<in T>(T a);
public delegate void Function<in T1, in T2>(T1 a, T2 b);

/// <summary>
/// Has the same signature as the non-generic Function but is a distinct delegate type, so neither
/// converts implicitly to the other.
/// </summary>
public delegate void TweenedAction();

public struct Line
{
	public Vector3 origin;
	public Vector3 terminal;
}
public struct HeroSkinInfo
{
	public string HeroDefineName;
	public string GoodsDefineName;
	public bool IsDefault;
	public int CoinPrice;
	public int GoldPrice;
	public bool IsOwned;
	public string MaterialEntityName;
	public bool IsLocked;
	public bool IsVisible;
	public string SubordinateHeroDefineName;
}

public struct AwardItem
{
	public string IconName;
	public string Description;
}

[System.Serializable]
public struct BillboardData
{
	public int Version;
	public bool Visible;
	public string Content;
}

/// <summary>
/// With Flags the values combine bitwise: Lobby | Fight is 3, and None (0) means no bit is set.
/// </summary>
[System.Flags]
public enum GameNoticeType
{
    None = 0,
    Lobby = 1,
    Fight = 2,
}

public enum HorizontalAlignment
{
    Left,
    Center,
    Right,
}

public enum VerticalAlignment
{
    Upper,
    Middle,
    Lower,
}

/// <summary>
/// Numbering starts at 1, so PANEL_TAG_SELECT_HERO is 17 and default(PANEL_TAG), which is 0,
/// matches no named member.
/// </summary>
public enum PANEL_TAG
{
    PANEL_TAG_CHAT = 1,
    PANEL_TAG_FRIEND,
    PANEL_TAG_FIGHTRECORD,
    PANEL_TAG_MORE_HEROS,
    PANEL_TAG_CUSTOMGROUP,
    PANEL_TAG_CUSTOMGROUP_ROOM_PANEL,
    PANEL_TAG_GROUP_MATCH,
    PANEL_TAG_SETTING,
    PANEL_TAG_PLAYER_INFO,
    PANEL_TAG_HEAD_ICON,
    PANEL_TAG_CENTER_CONTROLLER,
    PANEL_TAG_PLAY,
    PANEL_TAG_FIGHTRECORD_BASE,
    PANEL_TAG_SLOTMACHINE,
    PANEL_TAG_FIGHTSHOP,
    PANEL_TAG_MISSION,
    PANEL_TAG_SELECT_HERO,
}

/// <summary>
/// Local and Android have no explicit value, so they follow M4399 as 1061 and 1062.
/// </summary>
public enum PlatformType
{
    Default = 0,
    QZone = 1010,
    SevenKSevenK = 1020,
    Dscun = 1040,
    QQGameHall = 1050,
    M4399 = 1060,
    Local,
    Android,
}

public enum UIFormShowMode
{
    Normal,
    ReverseChange,
    HideOther,
    HideRelatingLayer,
}

public enum UIFormType
{
    Normal,
    Fixed,
    PopUp,
    Top,
}

public enum UIRelatingLayer
{
    None,
    Lobby_Affiliate,
}

[System.Serializable]
public struct UIType
{
    [SerializeField]
    public UIFormType UIForms_Type;
    [SerializeField]
    public UIFormShowMode UIForms_ShowMode;
    [SerializeField]
    public UIRelatingLayer UIForm_RelatingLayer;
    /// <summary>
    /// Arrays are reference types, so copying a UIType shares this array rather than duplicating
    /// it.
    /// </summary>
    [SerializeField]
    public string[] RelevancyViews;
}

/// <summary>
/// Values run from 0 to 28 in declaration order, which makes WEREWOLF_FIGHT_STATE_INIT the default.
/// </summary>
public enum WerewolfState
{
    WEREWOLF_FIGHT_STATE_INIT,
    WEREWOLF_FIGHT_STATE_FINISH,
    WEREWOLF_FIGHT_STATE_NIGHT,
    WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE,
    WEREWOLF_FIGHT_STATE_NIGHT_POISON,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK,
    WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK,
    WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING,
    WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE,
    WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER,
    WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE,
    WEREWOLF_FIGHT_STATE_SHOT_AFTER_SUNRISE,
    WEREWOLF_FIGHT_STATE_SHOT_AFTER_VOTE,
    WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT,
    WEREWOLF_FIGHT_STATE_ARGUE,
    WEREWOLF_FIGHT_STATE_VOTE,
    WEREWOLF_FIGHT_STATE_VOTE_RESULT,
    WEREWOLF_FIGHT_STATE_ARGUE_PK,
    WEREWOLF_FIGHT_STATE_VOTE_PK,
    WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT,
    WEREWOLF_FIGHT_STATE_ARGUE_FINAL,
    WEREWOLF_FIGHT_STATE_VOTE_FINAL,
    WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT,
    WEREWOLF_FIGHT_STATE_LAST_WORD,
}
