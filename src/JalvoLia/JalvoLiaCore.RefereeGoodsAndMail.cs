/*
 * Exposes native game-core constants and free functions to managed code as static members of one
 * partial struct. The members cover referee, 5v5 referee, scene-player, goods, mail and minimap
 * property keys, plus accessors for config, level-experience, item, currency, VIP and item-list
 * objects. Every member forwards straight to a matching entry in JalvoLiaCorePINVOKE and keeps no
 * state of its own, so each property read or call crosses into native code again. Returned native
 * handles are wrapped in new managed wrapper objects, and enums cross the boundary as plain ints.
 * Overloads that take a string check the pending-exception slot after the native call, so an error
 * the native side recorded during that call is rethrown in managed code before a result is
 * returned.
 */
using System;

namespace JalvoLia {
public partial struct JalvoLiaCore
{
  /// <summary>
  /// Each read of a key property calls its native getter again and builds a new StrKeyDouble
  /// wrapper around the returned handle. Two reads therefore give two distinct objects, and a
  /// reference-equality test between them is false. Hoist the value into a local when it is read in
  /// a tight loop. The false argument follows the SWIG ownership convention: the wrapper is not
  /// marked as owner of the native object.
  /// </summary>
  public static StrKeyDouble PROPERTY_REFEREE_PREPARE_DURATION { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_PREPARE_DURATION_get(), false); } }
  public static StrKeyDouble PROPERTY_REFEREE_FIGHT_DURATION { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_FIGHT_DURATION_get(), false); } }
  /// <summary>
  /// The wrapper class changes from property to property (Double, Bool, String, Int, Float), so the
  /// C# type of each key shows the value type it was declared with on the native side.
  /// </summary>
  public static StrKeyBool PROPERTY_REFEREE_ALLOW_HERO_REBORN { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_ALLOW_HERO_REBORN_get(), false); } }
  public static StrKeyString PROPERTY_REFEREE_HERO_REBORN_RULE_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_HERO_REBORN_RULE_NAME_get(), false); } }
  public static StrKeyInt PROPERTY_REFEREE_THINK_INTERVAL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_THINK_INTERVAL_get(), false); } }
  public static StrKeyString PROPERTY_REFEREE_BASE_WIN_DROP { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_BASE_WIN_DROP_get(), false); } }
  public static StrKeyString PROPERTY_REFEREE_EXTRA_WIN_DROP { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_EXTRA_WIN_DROP_get(), false); } }
  public static StrKeyString PROPERTY_REFEREE_HERO_BUFF { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_HERO_BUFF_get(), false); } }
  /// <summary>
  /// The award factor is a float key, while the durations above it are double keys.
  /// </summary>
  public static StrKeyFloat PROPERTY_REFEREE_KILLED_AWARD_FACTOR { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_KILLED_AWARD_FACTOR_get(), false); } }
  public static StrKeyBool PROPERTY_REFEREE_ENABLE_ALL_WILD_MONSTERS { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_ENABLE_ALL_WILD_MONSTERS_get(), false); } }
  /// <summary>
  /// Element define names are returned as managed strings marshalled from native code, not wrapped
  /// in a key object. Each read still makes one native call.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_NPC_SCENE_PLAYER { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_NPC_SCENE_PLAYER_get(); } }
  public static StrKeyInt PROPERTY_NPC_SCENE_PLAYER_SOUL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_NPC_SCENE_PLAYER_SOUL_get(), false); } }
  public static StrKeyInt PROPERTY_NPC_SCENE_PLAYER_UNION { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_NPC_SCENE_PLAYER_UNION_get(), false); } }
  /// <summary>
  /// The team 1 and team 2 blocks below mirror each other in the same order, with eleven keys each:
  /// home, three barracks, three monster makers, an inside tower and three towers. Adding a key for
  /// one team without the other breaks that one-to-one pairing.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_TD5V5_REFEREE { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_TD5V5_REFEREE_get(); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_HOME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_HOME_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_INSIDE_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_INSIDE_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_UPPER_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_MIDDLE_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM1_LOWER_TOWER_get(), false); } }
  /// <summary>
  /// Team 2 keys repeat the team 1 list in the same sequence.
  /// </summary>
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_HOME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_HOME_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_BARRACK { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_BARRACK_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_MONSTER_MAKER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_MONSTER_MAKER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_INSIDE_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_INSIDE_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_UPPER_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_MIDDLE_TOWER_get(), false); } }
  public static StrKeyString PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_TOWER { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_TEAM2_LOWER_TOWER_get(), false); } }
  /// <summary>
  /// The barrack upgrade interval is the only float key in the 5v5 block. All the time-count keys
  /// that follow are int keys.
  /// </summary>
  public static StrKeyFloat PROPERTY_TD5V5_REFEREE_BARRACK_UPGRADE_INTERVAL { get { return new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_BARRACK_UPGRADE_INTERVAL_get(), false); } }
  /// <summary>
  /// Both card-index keys are ints, one for a single barrack and one for all barracks.
  /// </summary>
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_SINGLE_BARRACK_DEAD_CARD_INDEX { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_SINGLE_BARRACK_DEAD_CARD_INDEX_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_ALL_BARRACKS_DEAD_CARD_INDEX { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_ALL_BARRACKS_DEAD_CARD_INDEX_get(), false); } }
  /// <summary>
  /// From here to the end of the block, every key is a StrKeyInt. Most are time counts, and
  /// VOTE_COUNT is the one that is a count without the TIME label.
  /// </summary>
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_BITE_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_BITE_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_INIT_PROFESSION_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_INIT_PROFESSION_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_ANTIDOTE_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_ANTIDOTE_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_POISON_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_POISON_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_SUNRISE_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_SUNRISE_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_RUN_FOR_SHERIFF_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_RUN_FOR_SHERIFF_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_SPEAK_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_SPEAK_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_VOTE_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_VOTE_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_NOTIFY_INFO_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_NOTIFY_INFO_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_SPEAKORDER_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_SPEAKORDER_TIME_COUNT_get(), false); } }
  public static StrKeyInt PROPERTY_TD5V5_REFEREE_MOVE_SHERIFF_TIME_COUNT { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_TD5V5_REFEREE_MOVE_SHERIFF_TIME_COUNT_get(), false); } }
  /// <summary>
  /// Passes the code to native code unchanged, with no range check on the managed side. The text
  /// returned for a code the native side does not know is decided entirely there. No
  /// pending-exception check follows, because no string is marshalled in.
  /// </summary>
  public static string getErrorCodeName(int ErrorCode) {
    string ret = JalvoLiaCorePINVOKE.CSharp_getErrorCodeName(ErrorCode);
    return ret;
  }

  /// <summary>
  /// The goods block begins with its define name, followed by typed keys for that element.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_GOODS { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_GOODS_get(); } }
  public static StrKeyInt PROPERTY_GOODS_TYPE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_TYPE_get(), false); } }
  public static StrKeyString PROPERTY_GOODS_ICON { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_ICON_get(), false); } }
  public static StrKeyInt PROPERTY_GOODS_QUANTITY { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_QUANTITY_get(), false); } }
  public static StrKeyString PROPERTY_GOODS_ITEM_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_ITEM_NAME_get(), false); } }
  /// <summary>
  /// Coin, gold and pay prices are three separate int keys. Code that reads a price has to choose
  /// the matching key.
  /// </summary>
  public static StrKeyInt PROPERTY_GOODS_COIN_PRICE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_COIN_PRICE_get(), false); } }
  public static StrKeyInt PROPERTY_GOODS_GOLD_PRICE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_GOLD_PRICE_get(), false); } }
  /// <summary>
  /// The material and hero define names stored on goods are string keys, and they hold define names
  /// rather than entity handles.
  /// </summary>
  public static StrKeyString PROPERTY_GOODS_MATERIAL_DEFINE_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_MATERIAL_DEFINE_NAME_get(), false); } }
  public static StrKeyBool PROPERTY_GOODS_VISIBLE { get { return new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_VISIBLE_get(), false); } }
  public static StrKeyInt PROPERTY_GOODS_ORDER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_ORDER_get(), false); } }
  public static StrKeyInt PROPERTY_GOODS_PAY_PRICE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_PAY_PRICE_get(), false); } }
  public static StrKeyString PROPERTY_GOODS_HERO_DEFINE_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_GOODS_HERO_DEFINE_NAME_get(), false); } }
  /// <summary>
  /// The enum is cast to int, so its underlying value is what crosses over. For example,
  /// (ConfigDataManagerType)9 would be passed as 9 even if no member has that value.
  /// </summary>
  public static void createConfigDataManager(ConfigDataManagerType Type) {
    JalvoLiaCorePINVOKE.CSharp_createConfigDataManager((int)Type);
  }

  /// <summary>
  /// Takes no argument, so it acts on whatever manager the native side currently holds. Nothing
  /// here clears or invalidates wrappers already returned by getConfigDataManager, and they keep
  /// the handle they captured.
  /// </summary>
  public static void destroyConfigDataManager() {
    JalvoLiaCorePINVOKE.CSharp_destroyConfigDataManager();
  }

  /// <summary>
  /// Wraps whatever handle the native getter returns, with no null or zero check on the managed
  /// side. Each call creates a new IConfigDataManager wrapper around that handle.
  /// </summary>
  public static IConfigDataManager getConfigDataManager() {
    IConfigDataManager ret = new IConfigDataManager(JalvoLiaCorePINVOKE.CSharp_getConfigDataManager(), false);
    return ret;
  }

  /// <summary>
  /// Each call makes a fresh native call and returns a new IConfigDataLoader wrapper. The Type
  /// argument is cast to int, as in createConfigDataManager.
  /// </summary>
  public static IConfigDataLoader createConfigDataLoader(ConfigDataManagerType Type) {
    IConfigDataLoader ret = new IConfigDataLoader(JalvoLiaCorePINVOKE.CSharp_createConfigDataLoader((int)Type), false);
    return ret;
  }

  /// <summary>
  /// Same pattern as getConfigDataManager: one native call, one new wrapper, and no check of the
  /// returned handle here.
  /// </summary>
  public static IPlayerLevelExpLibrary getPlayerLevelExpLibrary() {
    IPlayerLevelExpLibrary ret = new IPlayerLevelExpLibrary(JalvoLiaCorePINVOKE.CSharp_getPlayerLevelExpLibrary(), false);
    return ret;
  }

  public static IHeroLevelExpLibrary getHeroLevelExpLibrary() {
    IHeroLevelExpLibrary ret = new IHeroLevelExpLibrary(JalvoLiaCorePINVOKE.CSharp_getHeroLevelExpLibrary(), false);
    return ret;
  }

  /// <summary>
  /// The native result is an int cast straight to ItemType with no range check. A return of 7
  /// becomes (ItemType)7 even when no enum member has that value.
  /// </summary>
  public static ItemType getItemType(string DefineName) {
    ItemType ret = (ItemType)JalvoLiaCorePINVOKE.CSharp_getItemType__SWIG_0(DefineName);
    // The check comes after the native call and before the return. Without it, an error the native
    // side recorded for this call would not surface here, and the value in ret would be returned
    // as if it were valid.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IEntity.getCPtr turns the managed entity into its native handle. Because no string is
  /// marshalled, this overload has no pending-exception check.
  /// </summary>
  public static ItemType getItemType(IEntity pEntity) {
    ItemType ret = (ItemType)JalvoLiaCorePINVOKE.CSharp_getItemType__SWIG_1(IEntity.getCPtr(pEntity));
    return ret;
  }

  /// <summary>
  /// The IElementDefine wrapper is built before the pending check. If an exception is pending, that
  /// wrapper is dropped and the exception is thrown instead.
  /// </summary>
  public static IElementDefine getItemDefine(string DefineName) {
    IElementDefine ret = new IElementDefine(JalvoLiaCorePINVOKE.CSharp_getItemDefine(DefineName), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the item controller for one entity through its native handle and returns a new
  /// CCtrlerItem wrapper on each call.
  /// </summary>
  public static CCtrlerItem getItemCtrler (IEntity pEntity) {
    CCtrlerItem ret = new CCtrlerItem(JalvoLiaCorePINVOKE.CSharp_getItemCtrler(IEntity.getCPtr(pEntity)), false);
    return ret;
  }

  /// <summary>
  /// getItemBagCtrler has six overloads, each bound to its own native entry (__SWIG_0 through
  /// __SWIG_5), and C# overload resolution picks one by argument types. The first three take a
  /// player entity plus an item type, an entity or an entity name. The last three omit the player
  /// entity.
  /// </summary>
  public static CCtrlerItemBag getItemBagCtrler(IEntity pPlayerEntity, ItemType Type) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_0(IEntity.getCPtr(pPlayerEntity), (int)Type), false);
    return ret;
  }

  public static CCtrlerItemBag getItemBagCtrler(IEntity pPlayerEntity, IEntity pEntity) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_1(IEntity.getCPtr(pPlayerEntity), IEntity.getCPtr(pEntity)), false);
    return ret;
  }

  /// <summary>
  /// Only the two overloads that take a string name check for a pending native exception.
  /// </summary>
  public static CCtrlerItemBag getItemBagCtrler(IEntity pPlayerEntity, string EntityName) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_2(IEntity.getCPtr(pPlayerEntity), EntityName), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No player entity is passed, so the native side alone decides whose bag is returned for this
  /// item type.
  /// </summary>
  public static CCtrlerItemBag getItemBagCtrler(ItemType Type) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_3((int)Type), false);
    return ret;
  }

  public static CCtrlerItemBag getItemBagCtrler(IEntity pEntity) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_4(IEntity.getCPtr(pEntity)), false);
    return ret;
  }

  /// <summary>
  /// This is the name-only overload, and it carries the same pending-exception check as the other
  /// string overload.
  /// </summary>
  public static CCtrlerItemBag getItemBagCtrler(string EntityName) {
    CCtrlerItemBag ret = new CCtrlerItemBag(JalvoLiaCorePINVOKE.CSharp_getItemBagCtrler__SWIG_5(EntityName), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes one native call and returns a new ICurrency wrapper around the result.
  /// </summary>
  public static ICurrency createCurrency() {
    ICurrency ret = new ICurrency(JalvoLiaCorePINVOKE.CSharp_createCurrency(), false);
    return ret;
  }

  /// <summary>
  /// The mailbag define name and the mailbox capacity name are both plain strings. Unlike the other
  /// PROPERTY members in this file, PROPERTY_MAILBOX_CAPACITY is not wrapped in a typed key.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_MAILBAG { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MAILBAG_get(); } }
  public static string PROPERTY_MAILBOX_CAPACITY { get { return JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAILBOX_CAPACITY_get(); } }
  public static string GAME_ELEMENT_DEFINE_NAME_MAIL_BASE_INFO { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MAIL_BASE_INFO_get(); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_TAG { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_TAG_get(), false); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_TYPE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_TYPE_get(), false); } }
  public static StrKeyString PROPERTY_MAIL_BASE_INFO_TITLE { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_TITLE_get(), false); } }
  public static StrKeyString PROPERTY_MAIL_BASE_INFO_CONTENT { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_CONTENT_get(), false); } }
  public static StrKeyString PROPERTY_MAIL_BASE_INFO_ITEM_NAME { get { return new StrKeyString(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_ITEM_NAME_get(), false); } }
  /// <summary>
  /// Gold, exp, power and coin on the mail base info are separate int keys, and item name is a
  /// string key.
  /// </summary>
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_GOLD { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_GOLD_get(), false); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_EXP { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_EXP_get(), false); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_POWER { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_POWER_get(), false); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_COIN { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_COIN_get(), false); } }
  /// <summary>
  /// Receive time is a double key, the only non-int, non-string key in the mail block.
  /// </summary>
  public static StrKeyDouble PROPERTY_MAIL_BASE_INFO_RECEIVE_TIME { get { return new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_RECEIVE_TIME_get(), false); } }
  public static StrKeyInt PROPERTY_MAIL_BASE_INFO_STATE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MAIL_BASE_INFO_STATE_get(), false); } }
  /// <summary>
  /// Any int is accepted on the managed side and passed through unchanged. Whether it counts as a
  /// mail state is decided entirely by the native function, whose bool is returned as is.
  /// </summary>
  public static bool IsMailState(int State) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IsMailState(State);
    return ret;
  }

  /// <summary>
  /// The minimap object element has two int keys, for type and level.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_MINIMAPOBJECT { get { return JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MINIMAPOBJECT_get(); } }
  public static StrKeyInt PROPERTY_MINIMAPOBJECT_TYPE { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MINIMAPOBJECT_TYPE_get(), false); } }
  public static StrKeyInt PROPERTY_MINIMAPOBJECT_LEVEL { get { return new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_PROPERTY_MINIMAPOBJECT_LEVEL_get(), false); } }
  /// <summary>
  /// Returns a new IVIPSystem wrapper around the native handle on each call, with no check of that
  /// handle here.
  /// </summary>
  public static IVIPSystem getVIPSystem() {
    IVIPSystem ret = new IVIPSystem(JalvoLiaCorePINVOKE.CSharp_getVIPSystem(), false);
    return ret;
  }

  /// <summary>
  /// Each call makes a fresh native call and wraps the result in a new IGeneralItemList.
  /// </summary>
  public static IGeneralItemList createGeneralItemList () {
    IGeneralItemList ret = new IGeneralItemList(JalvoLiaCorePINVOKE.CSharp_createGeneralItemList(), false);
    return ret;
  }
}
}
