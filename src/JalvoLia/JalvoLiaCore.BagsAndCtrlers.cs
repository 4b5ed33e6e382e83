/*
 * Exposes static members on the JalvoLiaCore partial struct that each forward one call to a native
 * entry point in JalvoLiaCorePINVOKE and return the result in managed form. There are three kinds:
 * string getters that return define names as managed strings, getters that return StrKeyInt,
 * StrKeyBool, StrKeyString or StrKeyDouble handles, and lookups that return a controller wrapper
 * either from an IEntity or from no argument. Every native pointer is wrapped with the ownership
 * flag set to false, and a fresh wrapper is built on each call. Nothing here keeps state between
 * calls, and only createItem checks for a pending native exception.
 */
namespace JalvoLia {
using System;

public partial struct JalvoLiaCore {
  /// <summary>
  /// Each key getter calls native code on every access and builds a new StrKeyInt around the
  /// returned pointer, so two reads give distinct managed objects for the same native key. Under
  /// SWIG's (IntPtr, bool) wrapper convention, false marks the wrapper as not owning the native
  /// object. Disposing or finalizing it should therefore leave the native key alone.
  /// </summary>
  public static StrKeyInt PROPERTY_ITEM_USING_LEVEL { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_USING_LEVEL_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// Works like the int key getters, but the pointer is wrapped as StrKeyBool. The wrapper type
  /// only decides which managed class the caller receives. The returned pointer is never checked
  /// here.
  /// </summary>
  public static StrKeyBool PROPERTY_ITEM_CAN_USE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_CAN_USE_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_ITEM_PRICE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_PRICE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_ITEM_ORDER_TAG { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_ORDER_TAG_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// StrKeyString getters follow the same pattern as the other key getters: one native call, one
  /// new non-owning wrapper, and no caching between reads.
  /// </summary>
  public static StrKeyString PROPERTY_ITEM_ICON { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_ICON_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_ITEM_WEAR_ICON { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_WEAR_ICON_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  /// <summary>
  /// Forwards the controller, the define name and the item type to native code and returns the
  /// created item as a non-owning IItem. Type reaches native code as its underlying int value, so
  /// enum members and native values must stay in step. pCtrler goes through ICtrler.getCPtr before
  /// the call, so a null controller is converted to a native pointer by that helper, not by this
  /// method.
  /// </summary>
  public static IItem createItem(ICtrler pCtrler, string DefineName, ItemType Type) {
    // Passes DefineName straight to the native entry point with no managed check for null or empty
    // strings. Any validation happens on the native side.
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createItem(ICtrler.getCPtr(pCtrler), DefineName, (int)Type);
    IItem ret = new IItem(cPtr, false);
    // The native call may leave a pending exception instead of returning an error code, so this
    // check rethrows it as a managed exception. The IItem wrapper is already built by then and is
    // simply discarded if the throw happens. Without this line a native failure would go unnoticed
    // and the caller would receive whatever pointer came back.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another string key. It sits after createItem, but it is fetched exactly like the item keys
  /// above it.
  /// </summary>
  public static StrKeyString PROPERTY_ITEM_ITEM_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ITEM_ITEM_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  /// <summary>
  /// Define-name getters return a managed string straight from the native call, with no wrapper
  /// object and no ownership flag. Each access calls native code again.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_HEROBAG { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_HEROBAG_get(); return ret; } }
  public static string GAME_ELEMENT_DEFINE_NAME_HERO_BASE_INFO { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_HERO_BASE_INFO_get(); return ret; } }
  /// <summary>
  /// The HERO_BASE_INFO keys use the same non-owning wrapping as the item keys. Their value types
  /// are mixed: string, int and bool.
  /// </summary>
  public static StrKeyString PROPERTY_HERO_BASE_INFO_ACTOR { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_BASE_INFO_ACTOR_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_BASE_INFO_EXP { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_BASE_INFO_EXP_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_BASE_INFO_LEVEL { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_BASE_INFO_LEVEL_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_HERO_BASE_INFO_SKILL_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_BASE_INFO_SKILL_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyBool PROPERTY_HERO_BASE_INFO_SELECTED { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_BASE_INFO_SELECTED_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  /// <summary>
  /// A define-name string for the MATERIALBAG group, fetched the same way as the hero bag name.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_MATERIALBAG { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MATERIALBAG_get(); return ret; } }
  public static string GAME_ELEMENT_DEFINE_NAME_MATERIAL_BASE_INFO { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MATERIAL_BASE_INFO_get(); return ret; } }
  /// <summary>
  /// The MATERIAL_BASE_INFO key group begins here. Like the other keys, each getter below returns a
  /// new non-owning wrapper on every access.
  /// </summary>
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_LOCATION { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_LOCATION_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_TYPE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_TYPE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_MATERIAL_BASE_INFO_ICON { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_ICON_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_QUANTITY { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_QUANTITY_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// An int key like LOCATION or QUANTITY. The code attaches no relation between keys, so any link
  /// between quantity and this limit is enforced outside this file.
  /// </summary>
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_STACK_UPPER_LIMIT { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_STACK_UPPER_LIMIT_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyBool PROPERTY_MATERIAL_BASE_INFO_IS_UNIQUE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_IS_UNIQUE_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  public static StrKeyBool PROPERTY_MATERIAL_BASE_INFO_NOT_ENGAGED_BAG_POSITION { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_NOT_ENGAGED_BAG_POSITION_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_DURATION { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_DURATION_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// This is the only StrKeyDouble getter in the file. Every other key getter returns an int, bool
  /// or string key type.
  /// </summary>
  public static StrKeyDouble PROPERTY_MATERIAL_BASE_INFO_EXPIRED { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_EXPIRED_get(); StrKeyDouble ret = new StrKeyDouble(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_MATERIAL_BASE_INFO_STATE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_STATE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_MATERIAL_BASE_INFO_HERO_DEFINE_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_HERO_DEFINE_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyBool PROPERTY_MATERIAL_BASE_INFO_LOCKED { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_LOCKED_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  public static StrKeyBool PROPERTY_MATERIAL_BASE_INFO_CAN_USE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MATERIAL_BASE_INFO_CAN_USE_get(); StrKeyBool ret = new StrKeyBool(cPtr, false); return ret; } }
  /// <summary>
  /// The AVATAR define name, followed by its string-valued keys. Every avatar key getter returns a
  /// StrKeyString.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_AVATAR { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_AVATAR_get(); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_BODY { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_BODY_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_LEFT_EQUIP { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_LEFT_EQUIP_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_RIGHT_EQUIP { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_RIGHT_EQUIP_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_WING { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_WING_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_REBORN_EFFECT { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_REBORN_EFFECT_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_REBORN_SOUND { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_REBORN_SOUND_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_DYING_EFFECT { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_DYING_EFFECT_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_DYING_SOUND { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_DYING_SOUND_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_AVATAR_HERO_TALK_SOUND { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_AVATAR_HERO_TALK_SOUND_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  /// <summary>
  /// The HERO_ACTOR define name, followed by its keys, which are mostly int counters plus a few
  /// string keys.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_HERO_ACTOR { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_HERO_ACTOR_get(); return ret; } }
  public static StrKeyString PROPERTY_HERO_ACTOR_NICK_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_NICK_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_HERO_ACTOR_HERO_DEFINE_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_DEFINE_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_HERO_CONTINUOUS_KILLS { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_CONTINUOUS_KILLS_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_HERO_TIMED_KILLS { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_TIMED_KILLS_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_HERO_HERO_KILLS { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_HERO_KILLS_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_HERO_BUILDING_KILLS { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_BUILDING_KILLS_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_HERO_ACTOR_HERO_WEARED_EQUIP { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_HERO_WEARED_EQUIP_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_MONSTER_HERO_KILLS { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_MONSTER_HERO_KILLS_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_TRIPLE_KILL { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_TRIPLE_KILL_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// The member name is used exactly as written, and it calls the native entry point of the same
  /// spelling. Renaming only the managed side would leave the entry point name unchanged.
  /// </summary>
  public static StrKeyInt PROPERTY_HERO_ACTOR_RAMPGE_KILL { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_RAMPGE_KILL_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_ULTRA_KILL { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_ULTRA_KILL_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyInt PROPERTY_HERO_ACTOR_GOD_LIKE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_HERO_ACTOR_GOD_LIKE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  /// <summary>
  /// Takes no entity and lets native code choose which entity to return. The pointer is wrapped as
  /// a non-owning IEntity without any check, so a missing entity still arrives as a wrapper, not as
  /// null.
  /// </summary>
  public static IEntity getMyHeroEntity() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMyHeroEntity();
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This parameterless overload calls the __SWIG_0 entry point, and the IEntity overload below
  /// calls __SWIG_1. The native side picks the entity when none is passed.
  /// </summary>
  public static CCtrlerPlayerBaseInfo getPlayerBaseInfoCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getPlayerBaseInfoCtrler__SWIG_0();
    CCtrlerPlayerBaseInfo ret = new CCtrlerPlayerBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The entity is converted with IEntity.getCPtr and the returned controller pointer is wrapped
  /// without ownership. This method makes no check that the entity actually has this controller.
  /// </summary>
  public static CCtrlerPlayerBaseInfo getPlayerBaseInfoCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getPlayerBaseInfoCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerPlayerBaseInfo ret = new CCtrlerPlayerBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pairing as the player base info lookup: no argument maps to __SWIG_0, an entity maps to
  /// __SWIG_1.
  /// </summary>
  public static CCtrlerHeroBag getHeroBagCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getHeroBagCtrler__SWIG_0();
    CCtrlerHeroBag ret = new CCtrlerHeroBag(cPtr, false);
    return ret;
  }

  public static CCtrlerHeroBag getHeroBagCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getHeroBagCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerHeroBag ret = new CCtrlerHeroBag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Has no parameterless overload, unlike the bag lookups, so callers must always supply the
  /// entity.
  /// </summary>
  public static CCtrlerHeroBaseInfo getHeroBaseInfoCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getHeroBaseInfoCtrler(IEntity.getCPtr(pEntity));
    CCtrlerHeroBaseInfo ret = new CCtrlerHeroBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload maps to __SWIG_0. Its entity-taking counterpart appears further
  /// down, after getAvatarCtrler.
  /// </summary>
  public static CCtrlerActor getActorCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getActorCtrler__SWIG_0();
    CCtrlerActor ret = new CCtrlerActor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A single entity-based lookup. Like the others, it builds a non-owning wrapper and leaves
  /// pending native exceptions unchecked.
  /// </summary>
  public static CCtrlerAvatar getAvatarCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getAvatarCtrler(IEntity.getCPtr(pEntity));
    CCtrlerAvatar ret = new CCtrlerAvatar(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The IEntity overload of getActorCtrler calls __SWIG_1. It is separated from its parameterless
  /// pair but dispatches in the same way.
  /// </summary>
  public static CCtrlerActor getActorCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getActorCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerActor ret = new CCtrlerActor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The referee lookups take an entity and return typed wrappers. TD5V5 has its own entry point
  /// and wrapper class, not a cast of the plain referee controller.
  /// </summary>
  public static CCtrlerReferee getRefereeCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getRefereeCtrler(IEntity.getCPtr(pEntity));
    CCtrlerReferee ret = new CCtrlerReferee(cPtr, false);
    return ret;
  }

  public static CCtrlerTD5V5Referee getTD5V5RefereeCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTD5V5RefereeCtrler(IEntity.getCPtr(pEntity));
    CCtrlerTD5V5Referee ret = new CCtrlerTD5V5Referee(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The return type is a SWIGTYPE_p_ wrapper. In SWIG these carry only the native pointer, so
  /// callers can pass it back to native code but cannot call controller members on it from C#.
  /// </summary>
  public static SWIGTYPE_p_XHNavigation__CCtrlerNavigationMap getNavigationMapCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getNavigationMapCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHNavigation__CCtrlerNavigationMap ret = new SWIGTYPE_p_XHNavigation__CCtrlerNavigationMap(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload maps to __SWIG_0 and the entity overload maps to __SWIG_1, matching
  /// the other bag lookups.
  /// </summary>
  public static CCtrlerMaterialBag getMaterialBagCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMaterialBagCtrler__SWIG_0();
    CCtrlerMaterialBag ret = new CCtrlerMaterialBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMaterialBag getMaterialBagCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMaterialBagCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerMaterialBag ret = new CCtrlerMaterialBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMaterialBaseInfo getMaterialBaseInfoCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMaterialBaseInfoCtrler(IEntity.getCPtr(pEntity));
    CCtrlerMaterialBaseInfo ret = new CCtrlerMaterialBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Here the numbering is reversed: the IEntity overload calls __SWIG_0 and the parameterless
  /// overload calls __SWIG_1. Anyone editing these pairs must follow the suffix each method
  /// actually uses, not the order seen elsewhere.
  /// </summary>
  public static CCtrlerHeroActor getHeroActorCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getHeroActorCtrler__SWIG_0(IEntity.getCPtr(pEntity));
    CCtrlerHeroActor ret = new CCtrlerHeroActor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless hero actor lookup goes through __SWIG_1, and native code chooses the entity.
  /// </summary>
  public static CCtrlerHeroActor getHeroActorCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getHeroActorCtrler__SWIG_1();
    CCtrlerHeroActor ret = new CCtrlerHeroActor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Node and node-client controllers have separate entry points and wrapper types. Fetching one
  /// does not give access to the other.
  /// </summary>
  public static CCtrlerNode getNodeCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getNodeCtrler(IEntity.getCPtr(pEntity));
    CCtrlerNode ret = new CCtrlerNode(cPtr, false);
    return ret;
  }

  public static CCtrlerNodeClient getNodeClientCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getNodeClientCtrler(IEntity.getCPtr(pEntity));
    CCtrlerNodeClient ret = new CCtrlerNodeClient(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The mail bag lookup follows the usual pairing: no argument maps to __SWIG_0, an entity maps to
  /// __SWIG_1.
  /// </summary>
  public static CCtrlerMailBag getMailBagCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMailBagCtrler__SWIG_0();
    CCtrlerMailBag ret = new CCtrlerMailBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMailBag getMailBagCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMailBagCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerMailBag ret = new CCtrlerMailBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMailBaseInfo getMailBaseInfoCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMailBaseInfoCtrler(IEntity.getCPtr(pEntity));
    CCtrlerMailBaseInfo ret = new CCtrlerMailBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The test point controller is fetched per entity. The manager below also has a parameterless
  /// overload.
  /// </summary>
  public static CCtrlerTestPoint getTestPointCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTestPointCtrler(IEntity.getCPtr(pEntity));
    CCtrlerTestPoint ret = new CCtrlerTestPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload maps to __SWIG_0, and the IEntity version maps to __SWIG_1.
  /// </summary>
  public static CCtrlerTestPointManager getTestPointManagerCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTestPointManagerCtrler__SWIG_0();
    CCtrlerTestPointManager ret = new CCtrlerTestPointManager(cPtr, false);
    return ret;
  }

  public static CCtrlerTestPointManager getTestPointManagerCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTestPointManagerCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerTestPointManager ret = new CCtrlerTestPointManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Zone, look-at, navigation, movable, sight and command-receiver lookups all return opaque
  /// SWIGTYPE_p_ wrappers. Their results serve only as pointers to pass on to other native calls.
  /// </summary>
  public static SWIGTYPE_p_XHElement__CCtrlerZone getZoneCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getZoneCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHElement__CCtrlerZone ret = new SWIGTYPE_p_XHElement__CCtrlerZone(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_XHElement__CCtrlerLookAt getLookAtCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getLookAtCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHElement__CCtrlerLookAt ret = new SWIGTYPE_p_XHElement__CCtrlerLookAt(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a different opaque type from getLookAtCtrler. The two results are not interchangeable,
  /// even though both take the same entity argument.
  /// </summary>
  public static SWIGTYPE_p_CCtrlerLookAtClient getLookAtClientCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getLookAtClientCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_CCtrlerLookAtClient ret = new SWIGTYPE_p_CCtrlerLookAtClient(cPtr, false);
    return ret;
  }

  public static CCtrlerScenePlayer getScenePlayerCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getScenePlayerCtrler(IEntity.getCPtr(pEntity));
    CCtrlerScenePlayer ret = new CCtrlerScenePlayer(cPtr, false);
    return ret;
  }

  public static CCtrlerScenePlayerManager getScenePlayerManagerCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getScenePlayerManagerCtrler(IEntity.getCPtr(pEntity));
    CCtrlerScenePlayerManager ret = new CCtrlerScenePlayerManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Another typed, entity-based lookup. It passes the converted entity pointer and wraps the
  /// result without ownership.
  /// </summary>
  public static CCtrlerNumeric getNumericCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getNumericCtrler(IEntity.getCPtr(pEntity));
    CCtrlerNumeric ret = new CCtrlerNumeric(cPtr, false);
    return ret;
  }

  public static CCtrlerNpcScenePlayer getNpcScenePlayerCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getNpcScenePlayerCtrler(IEntity.getCPtr(pEntity));
    CCtrlerNpcScenePlayer ret = new CCtrlerNpcScenePlayer(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_XHNavigation__CCtrlerMovable getMovableCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMovableCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHNavigation__CCtrlerMovable ret = new SWIGTYPE_p_XHNavigation__CCtrlerMovable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Opaque result: only the native pointer can be used from managed code.
  /// </summary>
  public static SWIGTYPE_p_CCtrlerCmdReceiver getCmdReceiverCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getCmdReceiverCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_CCtrlerCmdReceiver ret = new SWIGTYPE_p_CCtrlerCmdReceiver(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_XHSight__CCtrlerSight getSightCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getSightCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHSight__CCtrlerSight ret = new SWIGTYPE_p_XHSight__CCtrlerSight(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_XHSight__CCtrlerSightItem getSightItemCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getSightItemCtrler(IEntity.getCPtr(pEntity));
    SWIGTYPE_p_XHSight__CCtrlerSightItem ret = new SWIGTYPE_p_XHSight__CCtrlerSightItem(cPtr, false);
    return ret;
  }

  public static CCtrlerMiniMapObject getMiniMapObjectCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMiniMapObjectCtrler(IEntity.getCPtr(pEntity));
    CCtrlerMiniMapObject ret = new CCtrlerMiniMapObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The mission bag lookup follows the bag pairing: no argument maps to __SWIG_0, an entity maps
  /// to __SWIG_1. The single-entity mission base info lookup comes next.
  /// </summary>
  public static CCtrlerMissionBag getMissionBagCtrler() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMissionBagCtrler__SWIG_0();
    CCtrlerMissionBag ret = new CCtrlerMissionBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMissionBag getMissionBagCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMissionBagCtrler__SWIG_1(IEntity.getCPtr(pEntity));
    CCtrlerMissionBag ret = new CCtrlerMissionBag(cPtr, false);
    return ret;
  }

  public static CCtrlerMissionBaseInfo getMissionBaseInfoCtrler(IEntity pEntity) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getMissionBaseInfoCtrler(IEntity.getCPtr(pEntity));
    CCtrlerMissionBaseInfo ret = new CCtrlerMissionBaseInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes no argument and wraps whatever native getCore returns.
  /// </summary>
  public static ICore getCore() {
    // Passes the native call straight into the ICore constructor without a local pointer variable.
    // The wrapper is still non-owning and is rebuilt on every call.
    ICore ret = new ICore(JalvoLiaCorePINVOKE.CSharp_getCore(), false);
    return ret;
  }

  /// <summary>
  /// More define-name strings, fetched fresh from native code on each access rather than cached in
  /// managed fields.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_TEST_POINT { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_TEST_POINT_get(); return ret; } }
  public static string GAME_ELEMENT_DEFINE_NAME_TEST_POINT_MANAGER { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_TEST_POINT_MANAGER_get(); return ret; } }
  public static string GAME_ELEMENT_DEFINE_NAME_REFEREE { get { string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_REFEREE_get(); return ret; } }
  /// <summary>
  /// The REFEREE keys are laid out like the other key groups: a define-name string followed by
  /// typed key handles.
  /// </summary>
  public static StrKeyInt PROPERTY_REFEREE_FIGHT_TYPE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_FIGHT_TYPE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }
  public static StrKeyString PROPERTY_REFEREE_FIGHT_NAME { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_FIGHT_NAME_get(); StrKeyString ret = new StrKeyString(cPtr, false); return ret; } }
  /// <summary>
  /// The last key in the struct. Like the rest, it returns a new non-owning StrKeyInt on each read.
  /// </summary>
  public static StrKeyInt PROPERTY_REFEREE_FIGHT_STATE { get { global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_REFEREE_FIGHT_STATE_get(); StrKeyInt ret = new StrKeyInt(cPtr, false); return ret; } }

}
}
