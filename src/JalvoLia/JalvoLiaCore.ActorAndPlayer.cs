/*
 * Exposes a fixed set of native property keys and a few native service entry points as static
 * members of one partial struct, so managed code can name actor, player and item properties and
 * reach native services. Every key getter makes its own native call on each read and wraps the
 * returned handle in a typed key object: StrKeyInt, StrKeyFloat, StrKeyBool, StrKeyString,
 * StrKeyDouble or StrKeyVector3. Each wrapper is built with false as the second constructor
 * argument. The factory methods follow the same pattern for a logger, a relation library manager,
 * master stats and reference counters. No field is declared here, so nothing is cached on the
 * managed side and every result comes straight from the native call behind it.
 */
using System;

namespace JalvoLia {
public partial struct JalvoLiaCore {
  /// <summary>
  /// Every key property in this file reads the same way: one native call returns a handle, and a
  /// new wrapper is built around it on each access. A caller that uses a key many times in a loop
  /// can store it once in a local instead of crossing into native code each time. The wrapper type
  /// fixes which value type the key stands for; this one and the next are StrKeyVector3 keys.
  /// </summary>
  public static StrKeyVector3 PROPERTY_ACTOR_NEXT_DESTATION { get { return new StrKeyVector3(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_NEXT_DESTATION_get(), false); } }
  public static StrKeyVector3 PROPERTY_ACTOR_FINAL_DESTATION { get { return new StrKeyVector3(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_FINAL_DESTATION_get(), false); } }
  /// <summary>
  /// Changing a key's declared wrapper type here would not change what its native getter returns,
  /// so the managed wrapper type and the native key must agree. This key is an int key, like most
  /// of the counters that follow.
  /// </summary>
  public static StrKeyInt PROPERTY_ACTOR_REBORNS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_REBORNS_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_DEADS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_DEADS_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_KILLEDS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLEDS_get(), false); } }
  /// <summary>
  /// Float-valued key. COLLECT_POINT itself is a float, while the COLLECT_POINT_HERO_KILLS,
  /// OTHER_KILLS and DEADS keys further down are int keys.
  /// </summary>
  public static StrKeyFloat PROPERTY_ACTOR_COLLECT_POINT { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_COLLECT_POINT_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_HERO_ASSIST_ATTACK { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_HERO_ASSIST_ATTACK_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_EXTRA_MAGIC { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_EXTRA_MAGIC_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_THREAT_DELTA { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_THREAT_DELTA_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_SIGHT_RANGE { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_SIGHT_RANGE_get(), false); } }
  /// <summary>
  /// The value is handed back as a StrKeyString key object, not as the string itself. The same
  /// holds for DEFINE_CONVERTER below.
  /// </summary>
  public static StrKeyString PROPERTY_ACTOR_ATTACK_LINK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ATTACK_LINK_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_DEFENSE_MODE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_DEFENSE_MODE_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_MAX_LEVEL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_MAX_LEVEL_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_NEAR_RANGE { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_NEAR_RANGE_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_KILLED_AWARD_EXTRA_SOUL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_AWARD_EXTRA_SOUL_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_COLLECT_RANGE { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_COLLECT_RANGE_get(), false); } }
  /// <summary>
  /// First of the bool keys in the actor group. Each reads through its own native getter, so two
  /// keys with similar names, such as ENABLE_KILL_COLLECT_POINT and ENABLE_DEAD_COLLECT_POINT,
  /// never share a handle on the managed side.
  /// </summary>
  public static StrKeyBool PROPERTY_ACTOR_ENABLE_AUTO_ATTACK_AI { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENABLE_AUTO_ATTACK_AI_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_ENABLE_KILL_COLLECT_POINT { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENABLE_KILL_COLLECT_POINT_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_ENABLE_DEAD_COLLECT_POINT { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENABLE_DEAD_COLLECT_POINT_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_COLLECT_POINT_HERO_KILLS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_COLLECT_POINT_HERO_KILLS_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_COLLECT_POINT_OTHER_KILLS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_COLLECT_POINT_OTHER_KILLS_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_COLLECT_POINT_DEADS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_COLLECT_POINT_DEADS_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_ENEMY_NOT_VISIBLE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENEMY_NOT_VISIBLE_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_DAMAGE_HP_CACHE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_DAMAGE_HP_CACHE_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_IS_GUN_CARRIER { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IS_GUN_CARRIER_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_FADE_DURATION { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_FADE_DURATION_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_INVISIBILITY_COUNTER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_INVISIBILITY_COUNTER_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_ROAD { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ROAD_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_NOTIFY_TIME { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_NOTIFY_TIME_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_IS_CLONE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IS_CLONE_get(), false); } }
  public static StrKeyInt PROPERTY_ACTOR_LIFE_TIME { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_LIFE_TIME_get(), false); } }
  /// <summary>
  /// Third StrKeyVector3 key in the file, after the two at the top of the actor group.
  /// </summary>
  public static StrKeyVector3 PROPERTY_ACTOR_BORN_POS { get { return new StrKeyVector3(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_BORN_POS_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_IS_SUMMON { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IS_SUMMON_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_IGNORE_INVISIBILITY_VISIBLE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IGNORE_INVISIBILITY_VISIBLE_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_IGNORE_FADE_VISIBLE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IGNORE_FADE_VISIBLE_get(), false); } }
  public static StrKeyString PROPERTY_ACTOR_DEFINE_CONVERTER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_DEFINE_CONVERTER_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_ENABLE_LOCATE_SKILL_DIRECTLY_FIRE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENABLE_LOCATE_SKILL_DIRECTLY_FIRE_get(), false); } }
  public static StrKeyBool PROPERTY_ACTOR_ENABLE_ANTI_CRACK { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_ENABLE_ANTI_CRACK_get(), false); } }
  /// <summary>
  /// The bool KILLED_SHARE_SOUL key comes next to the float KILLED_SHARED_SOUL_PERCENT key. Their
  /// names differ by one letter, and each is bound to the native getter of the same spelling.
  /// </summary>
  public static StrKeyBool PROPERTY_ACTOR_KILLED_SHARE_SOUL { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_SHARE_SOUL_get(), false); } }
  public static StrKeyFloat PROPERTY_ACTOR_KILLED_SHARED_SOUL_PERCENT { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_SHARED_SOUL_PERCENT_get(), false); } }
  /// <summary>
  /// Formats a log message in native code. The managed string is passed as is, and the level enum
  /// is cast to its underlying int, so a level declared with value 2 reaches native code as 2. The
  /// enum's numeric values therefore have to stay in step with what the native side expects.
  /// </summary>
  public static string logMsgFormat(string LogString, ELoggerLevel Type) {
    // The formatted text comes back as a managed string and is returned unchanged.
    string ret = JalvoLiaCorePINVOKE.CSharp_logMsgFormat(LogString, (int)Type);
    return ret;
  }

  /// <summary>
  /// Wraps whatever logger handle the native side returns in a new ILogger on every call. The
  /// wrapper uses the same false flag as the key wrappers, so two calls give two separate managed
  /// objects around the handle they were given.
  /// </summary>
  public static ILogger getLogger() {
    ILogger ret = new ILogger(JalvoLiaCorePINVOKE.CSharp_getLogger(), false);
    return ret;
  }

  /// <summary>
  /// Same shape as getLogger: a single native call, then a fresh IRelationLibraryManager wrapper
  /// built with false around the returned pointer.
  /// </summary>
  public static IRelationLibraryManager getRelationLibraryManager() {
    IRelationLibraryManager ret = new IRelationLibraryManager(JalvoLiaCorePINVOKE.CSharp_getRelationLibraryManager(), false);
    return ret;
  }

  /// <summary>
  /// Creates a stat object for a master. IMaster.getCPtr turns the managed wrapper into its native
  /// handle, the native call builds the stat, and the returned pointer is wrapped in a new
  /// IMasterStat. Only the handle of pMaster is passed on; the managed pMaster object is not kept
  /// by this method.
  /// </summary>
  public static IMasterStat createMasterStat(IMaster pMaster) {
    // The pointer is held as an IntPtr first and only then wrapped, the same two-step form used by
    // createRefCounter.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createMasterStat(IMaster.getCPtr(pMaster));
    IMasterStat ret = new IMasterStat(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Counterpart of createMasterStat. Only the stat's native handle, taken through
  /// IMasterStat.getCPtr, goes to native code. The managed IMasterStat object is left as it was and
  /// still holds the handle that was just passed in.
  /// </summary>
  public static void destroyMasterStat(IMasterStat pMasterStat) {
    JalvoLiaCorePINVOKE.CSharp_destroyMasterStat(IMasterStat.getCPtr(pMasterStat));
  }

  /// <summary>
  /// Creates a reference counter. It takes no input and follows the same pattern as
  /// createMasterStat: native call, IntPtr, then a new wrapper built with false.
  /// </summary>
  public static IRefCounter createRefCounter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createRefCounter();
    IRefCounter ret = new IRefCounter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the key getters, this one returns the native value marshalled straight to a managed
  /// string, again on every read. The PROPERTY_PLAYER_BASE_INFO keys below come after it, just as
  /// the PROPERTY_ITEM keys come after GAME_ELEMENT_DEFINE_NAME_ITEM.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_PLAYER_BASE_INFO {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_PLAYER_BASE_INFO_get();
      return ret;
    } 
  }

  /// <summary>
  /// The player keys start here. They use the same per-read native call and wrapper as the actor
  /// keys, and StrKeyDouble first appears in this group.
  /// </summary>
  public static StrKeyString PROPERTY_PLAYER_BASE_INFO_NICK_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_NICK_NAME_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TYPE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TYPE_get(), false); } }
  public static StrKeyString PROPERTY_PLAYER_BASE_INFO_MAIN_HERO_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_MAIN_HERO_NAME_get(), false); } }
  /// <summary>
  /// StrKeyDouble is used for this group's LOGOUT_TIME, SIGNIN_TIME,
  /// ANTI_ADDICTION_TOTAL_ONLINE_TIME, UNBANNED_TIME, CREDIT_RESTORE_TIME, VIP_TIME and AD_VIP_TIME
  /// keys. By contrast, NOTIFY_TIME and LIFE_TIME in the actor group are StrKeyInt.
  /// </summary>
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_LOGOUT_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_LOGOUT_TIME_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_EXP { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_EXP_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_LEVEL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_LEVEL_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_COIN { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_COIN_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_GOLD { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_GOLD_get(), false); } }
  /// <summary>
  /// POWER and MAX_POWER are separate int keys with separate native getters. POWER_RESTORE_INTERVAL
  /// below is a float key.
  /// </summary>
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_POWER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_POWER_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_MAX_POWER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_MAX_POWER_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_SOUL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SOUL_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_SEX { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SEX_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_ITEM_BAG_SIZE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_ITEM_BAG_SIZE_get(), false); } }
  /// <summary>
  /// Spelled PLAYERBASE, and the native getter uses the same spelling, so renaming on either side
  /// has to be matched on the other.
  /// </summary>
  public static StrKeyInt PROPERTY_PLAYERBASE_INFO_LAST_OFFLINE_MAIL_TAG { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYERBASE_INFO_LAST_OFFLINE_MAIL_TAG_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_BASE_VIP_SCORE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_BASE_VIP_SCORE_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_RECHARGE_VIP_SCORE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_RECHARGE_VIP_SCORE_get(), false); } }
  /// <summary>
  /// Float key, like SOUL_BOOST_INTERVAL further down. The paired SOUL_BOOST_DELTA is an int key.
  /// </summary>
  public static StrKeyFloat PROPERTY_PLAYER_BASE_INFO_POWER_RESTORE_INTERVAL { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_POWER_RESTORE_INTERVAL_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_SIGNIN_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SIGNIN_TIME_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_BUY_POWER_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_BUY_POWER_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_FRIEND_UPPER_LIMIT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_FRIEND_UPPER_LIMIT_get(), false); } }
  public static StrKeyFloat PROPERTY_PLAYER_BASE_INFO_GOLD_CAPSULE_PROBABILITY { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_GOLD_CAPSULE_PROBABILITY_get(), false); } }
  /// <summary>
  /// String key, one of four in the player group with NICK_NAME, MAIN_HERO_NAME, HEAD_ICON and
  /// TALENT_SKILL_NAME.
  /// </summary>
  public static StrKeyString PROPERTY_PLAYER_BASE_INFO_SETTINGS { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SETTINGS_get(), false); } }
  /// <summary>
  /// TD1V1_SCORE, TD3V3_SCORE and TD5V5_SCORE are all StrKeyInt keys, each read through its own
  /// native getter. They are not listed next to each other, so search by name when changing one.
  /// </summary>
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TD1V1_SCORE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TD1V1_SCORE_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TD3V3_SCORE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TD3V3_SCORE_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_ADDED_SOUL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_ADDED_SOUL_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_BUY_REBORNS { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_BUY_REBORNS_get(), false); } }
  public static StrKeyFloat PROPERTY_PLAYER_BASE_INFO_SOUL_BOOST_INTERVAL { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SOUL_BOOST_INTERVAL_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_SOUL_BOOST_DELTA { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_SOUL_BOOST_DELTA_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TD5V5_SCORE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TD5V5_SCORE_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_EXTRACT_NUMBER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_EXTRACT_NUMBER_get(), false); } }
  public static StrKeyString PROPERTY_PLAYER_BASE_INFO_HEAD_ICON { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_HEAD_ICON_get(), false); } }
  public static StrKeyString PROPERTY_PLAYER_BASE_INFO_TALENT_SKILL_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TALENT_SKILL_NAME_get(), false); } }
  /// <summary>
  /// FIGHT_WIN_TIMES, TOTAL_FIGHT_TIMES and FIGHT_ESCAPE_TIMES are independent int keys. Nothing
  /// here derives one from another, so any relation between their values is kept outside these
  /// getters.
  /// </summary>
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_FIGHT_WIN_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_FIGHT_WIN_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TOTAL_FIGHT_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TOTAL_FIGHT_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_FIGHT_ESCAPE_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_FIGHT_ESCAPE_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_BAG_MAX_SIZE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_BAG_MAX_SIZE_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_ANTI_ADDICTION_TOTAL_ONLINE_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_ANTI_ADDICTION_TOTAL_ONLINE_TIME_get(), false); } }
  public static StrKeyFloat PROPERTY_PLAYER_BASE_INFO_INCOME_RATE { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_INCOME_RATE_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_PROF_WIN_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_PROF_WIN_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_PROF_LOSE_TIMES { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_PROF_LOSE_TIMES_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_CHARM_GIFT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_CHARM_GIFT_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_CREDIT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_CREDIT_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_UNBANNED_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_UNBANNED_TIME_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_CREDIT_RESTORE_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_CREDIT_RESTORE_TIME_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_VIP_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_VIP_TIME_get(), false); } }
  public static StrKeyDouble PROPERTY_PLAYER_BASE_INFO_AD_VIP_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_AD_VIP_TIME_get(), false); } }
  public static StrKeyInt PROPERTY_PLAYER_BASE_INFO_TOTAL_CHARM_VALUE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_PLAYER_BASE_INFO_TOTAL_CHARM_VALUE_get(), false); } }
  /// <summary>
  /// The second plain-string getter in the file. It marshals the native value on every read, like
  /// GAME_ELEMENT_DEFINE_NAME_PLAYER_BASE_INFO.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_ITEM {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_ITEM_get();
      return ret;
    } 
  }

  /// <summary>
  /// The item keys close the file. IS_STACK is a bool key, read next to the int STACK_COUNT key
  /// below through its own native getter.
  /// </summary>
  public static StrKeyBool PROPERTY_ITEM_IS_STACK { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_IS_STACK_get(), false); } }
  public static StrKeyInt PROPERTY_ITEM_STACK_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_STACK_COUNT_get(), false); } }
  /// <summary>
  /// Int key, built the same way as every other key here, with a fresh StrKeyInt on each read.
  /// </summary>
  public static StrKeyInt PROPERTY_ITEM_QUALITY { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_QUALITY_get(), false); } }
}

}
