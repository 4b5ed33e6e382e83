/*
 * Exposes native game-core services to C# by forwarding each member to a JalvoLiaCorePINVOKE entry
 * point and, where a pointer comes back, wrapping it in a proxy built with false as its second
 * constructor argument. The members form three groups: create* methods, get* methods that return
 * managers, factories or a mode-specific view of a room object passed in, and read-only properties
 * that fetch keys, element names and integer codes. None of these members keep state in C#, so
 * every call or property read goes to the native side again and returns a fresh wrapper. Room
 * access works in layers: a factory is picked by RoomType or by a mode-specific getter (TD5V5,
 * FightGroup, CustomGroup), and a generic IRoomInfo, IRoomTeamInfo or IRoomMemberInfo can then be
 * passed to the matching mode getter to obtain its specialised view.
 */
namespace JalvoLia {
using System;

public partial struct JalvoLiaCore {
  /// <summary>
  /// The returned pointer is wrapped without checking for IntPtr.Zero, so a null native result
  /// still yields a non-null IFightResult; a null test on the wrapper cannot reveal a failed
  /// creation, and every create* method below behaves the same way.
  /// </summary>
  public static IFightResult createFightResult() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightResult();
    IFightResult ret = new IFightResult(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as createFightResult: one native call with no arguments, and its pointer becomes
  /// the proxy's handle.
  /// </summary>
  public static IPrimePVETips createPrimePVETips() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createPrimePVETips();
    IPrimePVETips ret = new IPrimePVETips(cPtr, false);
    return ret;
  }

  public static IAdvancePVETips createAdvancePVETips() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createAdvancePVETips();
    IAdvancePVETips ret = new IAdvancePVETips(cPtr, false);
    return ret;
  }

  /// <summary>
  /// (int)Type sends the enum's underlying value unchecked, so a RoomType outside its declared
  /// members still reaches the native side; for example (RoomType)99 is passed as 99.
  /// </summary>
  public static IRoomTeamInfoFactory getRoomTeamInfoFactory(RoomType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getRoomTeamInfoFactory((int)Type);
    IRoomTeamInfoFactory ret = new IRoomTeamInfoFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Chosen by the same RoomType selector as the team and member factories; passing one RoomType
  /// value to all three keeps the room, team and member factories for one room kind together.
  /// </summary>
  public static IRoomInfoFactory getRoomInfoFactory(RoomType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getRoomInfoFactory((int)Type);
    IRoomInfoFactory ret = new IRoomInfoFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The third factory of the RoomType-selected set; like the other two, it gives a new wrapper on
  /// each call.
  /// </summary>
  public static IRoomMemberInfoFactory getRoomMemberInfoFactory(RoomType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getRoomMemberInfoFactory((int)Type);
    IRoomMemberInfoFactory ret = new IRoomMemberInfoFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates a member brief that stands alone; nothing here links it to a room or to a member
  /// factory.
  /// </summary>
  public static IRoomMemberBrief createRoomMemberBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createRoomMemberBrief();
    IRoomMemberBrief ret = new IRoomMemberBrief(cPtr, false);
    return ret;
  }

  public static IRoomBrief createRoomBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createRoomBrief();
    IRoomBrief ret = new IRoomBrief(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The list is created empty from the C# side's point of view; no initial items or capacity are
  /// passed.
  /// </summary>
  public static IRoomBriefList createRoomBriefList() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createRoomBriefList();
    IRoomBriefList ret = new IRoomBriefList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native call is inlined into the constructor argument, which behaves the same as the cPtr
  /// local used elsewhere; every call builds a new IRoomManager object, so two calls return
  /// wrappers that are not reference-equal.
  /// </summary>
  public static IRoomManager getRoomManager() {
    IRoomManager ret = new IRoomManager(JalvoLiaCorePINVOKE.CSharp_getRoomManager(), false);
    return ret;
  }

  /// <summary>
  /// A fixed-mode alternative to getRoomInfoFactory(RoomType) that takes no selector; it returns
  /// the same IRoomInfoFactory wrapper type.
  /// </summary>
  public static IRoomInfoFactory getTD5V5RoomInfoFactory() {
    IRoomInfoFactory ret = new IRoomInfoFactory(JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomInfoFactory(), false);
    return ret;
  }

  /// <summary>
  /// The team factory for the same fixed TD5V5 mode as getTD5V5RoomInfoFactory.
  /// </summary>
  public static IRoomTeamInfoFactory getTD5V5RoomTeamInfoFactory() {
    IRoomTeamInfoFactory ret = new IRoomTeamInfoFactory(JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomTeamInfoFactory(), false);
    return ret;
  }

  /// <summary>
  /// Completes the TD5V5 trio with the room and team factories above.
  /// </summary>
  public static IRoomMemberInfoFactory getTD5V5RoomMemberInfoFactory() {
    IRoomMemberInfoFactory ret = new IRoomMemberInfoFactory(JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomMemberInfoFactory(), false);
    return ret;
  }

  /// <summary>
  /// IRoomInfo.getCPtr takes the native pointer out of the generic wrapper, and the native call
  /// returns the TD5V5 view of that object. A new ITD5V5RoomInfo is built rather than pRoomInfo
  /// being reused or cast, and the C# side makes no check that the room belongs to this mode.
  /// </summary>
  public static ITD5V5RoomInfo getTD5V5RoomInfo(IRoomInfo pRoomInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomInfo(IRoomInfo.getCPtr(pRoomInfo));
    ITD5V5RoomInfo ret = new ITD5V5RoomInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Works like getTD5V5RoomInfo but for a team: the pointer from IRoomTeamInfo.getCPtr goes in and
  /// a new ITD5V5RoomTeamInfo wraps whatever comes back.
  /// </summary>
  public static ITD5V5RoomTeamInfo getTD5V5RoomTeamInfo(IRoomTeamInfo pRoomTeamInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomTeamInfo(IRoomTeamInfo.getCPtr(pRoomTeamInfo));
    ITD5V5RoomTeamInfo ret = new ITD5V5RoomTeamInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Works like getTD5V5RoomInfo but for a member: the generic member's native pointer goes in and
  /// a new specialised wrapper comes out.
  /// </summary>
  public static ITD5V5RoomMemberInfo getTD5V5RoomMemberInfo(IRoomMemberInfo pRoomMemberInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getTD5V5RoomMemberInfo(IRoomMemberInfo.getCPtr(pRoomMemberInfo));
    ITD5V5RoomMemberInfo ret = new ITD5V5RoomMemberInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// FightGroup counterpart of getTD5V5RoomInfoFactory; it shares the generic IRoomInfoFactory
  /// return type, so the caller tells mode factories apart only by which getter was called.
  /// </summary>
  public static IRoomInfoFactory getFightGroupRoomInfoFactory() {
    IRoomInfoFactory ret = new IRoomInfoFactory(JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomInfoFactory(), false);
    return ret;
  }

  public static IRoomTeamInfoFactory getFightGroupRoomTeamInfoFactory() {
    IRoomTeamInfoFactory ret = new IRoomTeamInfoFactory(JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomTeamInfoFactory(), false);
    return ret;
  }

  public static IRoomMemberInfoFactory getFightGroupRoomMemberInfoFactory() {
    IRoomMemberInfoFactory ret = new IRoomMemberInfoFactory(JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomMemberInfoFactory(), false);
    return ret;
  }

  /// <summary>
  /// The IRoomInfo passed in should come from a FightGroup room. The C# side only forwards its
  /// native pointer and does no type check, so the result wrapper is built unconditionally.
  /// </summary>
  public static IFightGroupRoomInfo getFightGroupRoomInfo(IRoomInfo pRoomInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomInfo(IRoomInfo.getCPtr(pRoomInfo));
    IFightGroupRoomInfo ret = new IFightGroupRoomInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the team's native pointer to the native side and wraps the result as
  /// IFightGroupRoomTeamInfo, with no mode check in C#.
  /// </summary>
  public static IFightGroupRoomTeamInfo getFightGroupRoomTeamInfo(IRoomTeamInfo pRoomTeamInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomTeamInfo(IRoomTeamInfo.getCPtr(pRoomTeamInfo));
    IFightGroupRoomTeamInfo ret = new IFightGroupRoomTeamInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Member-level FightGroup view, obtained the same way as the room- and team-level views above.
  /// </summary>
  public static IFightGroupRoomMemberInfo getFightGroupRoomMemberInfo(IRoomMemberInfo pRoomMemberInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getFightGroupRoomMemberInfo(IRoomMemberInfo.getCPtr(pRoomMemberInfo));
    IFightGroupRoomMemberInfo ret = new IFightGroupRoomMemberInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// CustomGroup counterpart of the TD5V5 and FightGroup factory getters, returning the generic
  /// IRoomInfoFactory type.
  /// </summary>
  public static IRoomInfoFactory getCustomGroupRoomInfoFactory() {
    IRoomInfoFactory ret = new IRoomInfoFactory(JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomInfoFactory(), false);
    return ret;
  }

  public static IRoomTeamInfoFactory getCustomGroupRoomTeamInfoFactory() {
    IRoomTeamInfoFactory ret = new IRoomTeamInfoFactory(JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomTeamInfoFactory(), false);
    return ret;
  }

  public static IRoomMemberInfoFactory getCustomGroupRoomMemberInfoFactory() {
    IRoomMemberInfoFactory ret = new IRoomMemberInfoFactory(JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomMemberInfoFactory(), false);
    return ret;
  }

  /// <summary>
  /// Converts a generic room into its CustomGroup view by forwarding the pointer from
  /// IRoomInfo.getCPtr; as with the other mode views, nothing on the C# side checks the room's mode
  /// first.
  /// </summary>
  public static ICustomGroupRoomInfo getCustomGroupRoomInfo(IRoomInfo pRoomInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomInfo(IRoomInfo.getCPtr(pRoomInfo));
    ICustomGroupRoomInfo ret = new ICustomGroupRoomInfo(cPtr, false);
    return ret;
  }

  public static ICustomGroupRoomTeamInfo getCustomGroupRoomTeamInfo(IRoomTeamInfo pRoomTeamInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomTeamInfo(IRoomTeamInfo.getCPtr(pRoomTeamInfo));
    ICustomGroupRoomTeamInfo ret = new ICustomGroupRoomTeamInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The last of the CustomGroup views: the member's native pointer goes in and a new
  /// ICustomGroupRoomMemberInfo wraps the result.
  /// </summary>
  public static ICustomGroupRoomMemberInfo getCustomGroupRoomMemberInfo(IRoomMemberInfo pRoomMemberInfo) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getCustomGroupRoomMemberInfo(IRoomMemberInfo.getCPtr(pRoomMemberInfo));
    ICustomGroupRoomMemberInfo ret = new ICustomGroupRoomMemberInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// No cPtr local is used; the native pointer is passed straight into a new ISceneSystem on each
  /// call.
  /// </summary>
  public static ISceneSystem getSceneSystem() {
    ISceneSystem ret = new ISceneSystem(JalvoLiaCorePINVOKE.CSharp_getSceneSystem(), false);
    return ret;
  }

  /// <summary>
  /// A string property read from the native getter on every access; the C# side caches nothing, so
  /// each read crosses the native boundary again.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_SCENE_PLAYER {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_SCENE_PLAYER_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each read builds a new StrKeyInt around the pointer the native getter returns, so two reads of
  /// the same key give two separate wrapper objects.
  /// </summary>
  public static StrKeyInt PROPERTY_SCENE_PLAYER_USERID {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_USERID_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Typed StrKeyString, while the neighbouring scene-player keys are StrKeyInt; each getter always
  /// returns its one wrapper type.
  /// </summary>
  public static StrKeyString PROPERTY_SCENE_PLAYER_NICK_NAME {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_NICK_NAME_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_COIN {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_COIN_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_GOLD {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_GOLD_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_SOUL {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_SOUL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_UNION {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_UNION_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_SLOT {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_SLOT_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A separate key from PROPERTY_SCENE_PLAYER_SOUL above; the two are fetched through different
  /// native getters.
  /// </summary>
  public static StrKeyInt PROPERTY_SCENE_PLAYER_ADDED_SOUL {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_ADDED_SOUL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_SCENE_PLAYER_FIGHT_STATE {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_FIGHT_STATE_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Like the nickname key, this getter returns a StrKeyString and builds a new wrapper on each
  /// read.
  /// </summary>
  public static StrKeyString PROPERTY_SCENE_PLAYER_HERO_DEFINE_NAME {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_HERO_DEFINE_NAME_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyString PROPERTY_SCENE_PLAYER_HERO_ACTOR_DEFINE_NAME {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_SCENE_PLAYER_HERO_ACTOR_DEFINE_NAME_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain string, like GAME_ELEMENT_DEFINE_NAME_SCENE_PLAYER, fetched again from the native getter
  /// on each read.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_SCENE_PLAYER_MANAGER {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_SCENE_PLAYER_MANAGER_get();
      return ret;
    } 
  }

  /// <summary>
  /// KEY_USER_ID is fetched through its own native getter, separate from
  /// PROPERTY_SCENE_PLAYER_USERID above, and each read returns a new StrKeyInt wrapper.
  /// </summary>
  public static StrKeyInt KEY_USER_ID {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_KEY_USER_ID_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt KEY_BAG_CTRLER_ID {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_KEY_BAG_CTRLER_ID_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The only key in this file wrapped as StrKeyStrContainer; it is built from the native pointer
  /// on each read, like the other keys.
  /// </summary>
  public static StrKeyStrContainer KEY_PROPERTY {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_KEY_PROPERTY_get();
      StrKeyStrContainer ret = new StrKeyStrContainer(cPtr, false);
      return ret;
    } 
  }

  public static string ELEMENT_DEFINE_PLAYER {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_ELEMENT_DEFINE_PLAYER_get();
      return ret;
    } 
  }

  public static string ELEMENT_DEFINE_PLAYER_BASE_INFO {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_ELEMENT_DEFINE_PLAYER_BASE_INFO_get();
      return ret;
    } 
  }

  public static string GAME_ELEMENT_DEFINE_NAME_RETURN_POINT {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_RETURN_POINT_get();
      return ret;
    } 
  }

  public static string ELEMENT_DEFINE_HERO {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_ELEMENT_DEFINE_HERO_get();
      return ret;
    } 
  }

  /// <summary>
  /// An int property, not a const field, so it cannot be used as a case label or a default
  /// parameter value; copy it into a local when it is needed repeatedly.
  /// </summary>
  public static int MAX_NPC_USERID {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_MAX_NPC_USERID_get();
      return ret;
    } 
  }

  public static int MAX_NPC_SPEAK_TIME {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_MAX_NPC_SPEAK_TIME_get();
      return ret;
    } 
  }

  /// <summary>
  /// The decision is made by the native call, and UserId is passed through unchanged; nothing on
  /// the C# side compares it with MAX_NPC_USERID.
  /// </summary>
  public static bool isNpcUserId(int UserId) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_isNpcUserId(UserId);
    return ret;
  }

  public static IMapLibrary getMapLibrary() {
    IMapLibrary ret = new IMapLibrary(JalvoLiaCorePINVOKE.CSharp_getMapLibrary(), false);
    return ret;
  }

  public static IEntityCache getEntityCache() {
    IEntityCache ret = new IEntityCache(JalvoLiaCorePINVOKE.CSharp_getEntityCache(), false);
    return ret;
  }

  /// <summary>
  /// Creates a match group, with no arguments, through the same unchecked pointer-wrapping pattern
  /// as the other create* methods.
  /// </summary>
  public static IFightMatchGroup createFightMatchGroup() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightMatchGroup();
    IFightMatchGroup ret = new IFightMatchGroup(cPtr, false);
    return ret;
  }

  public static IFightMatchRound createFightMatchRound() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightMatchRound();
    IFightMatchRound ret = new IFightMatchRound(cPtr, false);
    return ret;
  }

  public static IPlayerBrief createPlayerBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createPlayerBrief();
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  public static IPlayerBriefList createPlayerBriefList() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createPlayerBriefList();
    IPlayerBriefList ret = new IPlayerBriefList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload maps to the native entry with the __SWIG_0 suffix, and the
  /// IPlayerBrief overload below maps to __SWIG_1, so each C# overload has its own native function.
  /// </summary>
  public static IFriend createFriend() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFriend__SWIG_0();
    IFriend ret = new IFriend(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The brief's native pointer is taken with IPlayerBrief.getCPtr and passed to the native side;
  /// the returned IFriend is a separate wrapper from pPlayerBrief.
  /// </summary>
  public static IFriend createFriend(IPlayerBrief pPlayerBrief) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFriend__SWIG_1(IPlayerBrief.getCPtr(pPlayerBrief));
    IFriend ret = new IFriend(cPtr, false);
    return ret;
  }

  public static IChatMsg createChatMsg() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createChatMsg();
    IChatMsg ret = new IChatMsg(cPtr, false);
    return ret;
  }

  /// <summary>
  /// MaxCount reaches the native side unchanged, with no range check here, so zero or negative
  /// values are handled only by the native call.
  /// </summary>
  public static IChatMsgList createChatMsgList(int MaxCount) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createChatMsgList(MaxCount);
    IChatMsgList ret = new IChatMsgList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a new IChatManager wrapper on each call, built from the pointer the native side hands
  /// back.
  /// </summary>
  public static IChatManager getChatManager() {
    IChatManager ret = new IChatManager(JalvoLiaCorePINVOKE.CSharp_getChatManager(), false);
    return ret;
  }

  public static ICursorManager getCursorManager() {
    ICursorManager ret = new ICursorManager(JalvoLiaCorePINVOKE.CSharp_getCursorManager(), false);
    return ret;
  }

  public static IFightRecordDetail createFightRecordDetail() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightRecordDetail();
    IFightRecordDetail ret = new IFightRecordDetail(cPtr, false);
    return ret;
  }

  public static IFightRecordShare createFightRecordShare() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightRecordShare();
    IFightRecordShare ret = new IFightRecordShare(cPtr, false);
    return ret;
  }

  public static IFightRecordBrief createFightRecordBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFightRecordBrief();
    IFightRecordBrief ret = new IFightRecordBrief(cPtr, false);
    return ret;
  }

  public static IPersonalFightRecord createPersonalFightRecord() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createPersonalFightRecord();
    IPersonalFightRecord ret = new IPersonalFightRecord(cPtr, false);
    return ret;
  }

  public static IFavoriteHero createFavoriteHero() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFavoriteHero();
    IFavoriteHero ret = new IFavoriteHero(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The method name reads createPlayInfoInFightRecord while the type is IPlayerInfoInFightRecord;
  /// callers must use the name as it stands.
  /// </summary>
  public static IPlayerInfoInFightRecord createPlayInfoInFightRecord() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createPlayInfoInFightRecord();
    IPlayerInfoInFightRecord ret = new IPlayerInfoInFightRecord(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like the other manager getters, this wraps the native result directly with no null check.
  /// </summary>
  public static IDownloaderManager getDownloaderManager() {
    IDownloaderManager ret = new IDownloaderManager(JalvoLiaCorePINVOKE.CSharp_getDownloaderManager(), false);
    return ret;
  }

  public static IWebForm getWebForm() {
    IWebForm ret = new IWebForm(JalvoLiaCorePINVOKE.CSharp_getWebForm(), false);
    return ret;
  }

  /// <summary>
  /// Plain string element names for the mission data follow; each read fetches the string from the
  /// native side again.
  /// </summary>
  public static string GAME_ELEMENT_DEFINE_NAME_MISSIONBAG {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MISSIONBAG_get();
      return ret;
    } 
  }

  public static string GAME_ELEMENT_DEFINE_NAME_MISSION_BASE_INFO {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_MISSION_BASE_INFO_get();
      return ret;
    } 
  }

  public static StrKeyString PROPERTY_MISSION_BASE_INFO_MISSION_NAME {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MISSION_BASE_INFO_MISSION_NAME_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_MISSION_BASE_INFO_STATE {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MISSION_BASE_INFO_STATE_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static StrKeyInt PROPERTY_MISSION_BASE_INFO_PROGRESS {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MISSION_BASE_INFO_PROGRESS_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The only StrKeyDouble key here, so code reading the reset time must use a double-typed key
  /// accessor instead of the int or string ones used by the other mission keys.
  /// </summary>
  public static StrKeyDouble PROPERTY_MISSION_BASE_INFO_RESET_TIME {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_MISSION_BASE_INFO_RESET_TIME_get();
      StrKeyDouble ret = new StrKeyDouble(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The WEREWOLF_FIGHT_STATE_* codes are static properties, not constants, so a switch cannot use
  /// them as case labels; compare them with if/else, or read them once into locals, since each read
  /// is a native call.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_INIT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_INIT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_FINISH {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_FINISH_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_NIGHT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_NIGHT_get();
      return ret;
    } 
  }

  /// <summary>
  /// One of the night sub-states, next to WEREWOLF_FIGHT_STATE_NIGHT; the file keeps each code as
  /// its own property and does not group them in an enum.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_NIGHT_POISON {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_NIGHT_POISON_get();
      return ret;
    } 
  }

  /// <summary>
  /// Start of the sheriff-election state codes: an argue, vote and result code, then PK versions of
  /// the same three.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_get();
      return ret;
    } 
  }

  /// <summary>
  /// The PK argue, vote and result codes are separate from the plain sheriff ones, so code that
  /// handles the sheriff phases has to test both sets.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_ARGUE_PK_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_VOTE_PK_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_RUN_FOR_SHERIFF_RESULT_PK_get();
      return ret;
    } 
  }

  /// <summary>
  /// Sheriff action codes; the morning and after-vote moves come back as two different ints from
  /// two native getters.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_IN_MORNING_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_SHERIFF_MOVE_AFTER_VOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_SHERIFF_MAKE_ORDER_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_BEFORE_SUNRISE_get();
      return ret;
    } 
  }

  /// <summary>
  /// Shot states come in two variants, after sunrise and after a vote, each with its own code.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_SHOT_AFTER_SUNRISE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_SHOT_AFTER_SUNRISE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_SHOT_AFTER_VOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_SHOT_AFTER_VOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_LAST_WORD_NIGHT_get();
      return ret;
    } 
  }

  /// <summary>
  /// The day-time argue/vote cycle has three rounds: a plain round, a PK round and a final round,
  /// each with its own argue, vote and result code.
  /// </summary>
  public static int WEREWOLF_FIGHT_STATE_ARGUE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_ARGUE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE_RESULT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_RESULT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_ARGUE_PK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_ARGUE_PK_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE_PK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_PK_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_PK_RESULT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_ARGUE_FINAL {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_ARGUE_FINAL_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE_FINAL {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_FINAL_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_VOTE_FINAL_RESULT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_FIGHT_STATE_LAST_WORD {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_FIGHT_STATE_LAST_WORD_get();
      return ret;
    } 
  }

  /// <summary>
  /// A count returned as an int from a native getter; like the other ints here, it cannot be used
  /// where C# needs a compile-time constant, such as an array size in an attribute.
  /// </summary>
  public static int PROFESSION_COMMONALTY_COUNT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_PROFESSION_COMMONALTY_COUNT_get();
      return ret;
    } 
  }

  public static int PROFESSION_WEREWOLF_COUNT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_PROFESSION_WEREWOLF_COUNT_get();
      return ret;
    } 
  }

  /// <summary>
  /// Another plain int fetched natively on each access; cache it in a local if it is compared
  /// inside a loop.
  /// </summary>
  public static int VOTE_INDEX_FIRST_DAY {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_VOTE_INDEX_FIRST_DAY_get();
      return ret;
    } 
  }

  /// <summary>
  /// The WEREWOLF_RECORD_* ints that follow are each fetched through their own native getter; a
  /// loop that reads one on every iteration makes a native call each time, so read it once before
  /// the loop.
  /// </summary>
  public static int WEREWOLF_RECORD_PLAYERS {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYERS_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_PROFESSION {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_PROFESSION_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_DEAD_DAY {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_DEAD_DAY_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_HEAD_ICON {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_HEAD_ICON_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_NICKNAME {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_NICKNAME_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_POS {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_POS_get();
      return ret;
    } 
  }

  /// <summary>
  /// AD_VIP and VIP below are two distinct record codes from two native getters.
  /// </summary>
  public static int WEREWOLF_RECORD_PLAYER_AD_VIP {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_AD_VIP_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_PLAYER_VIP {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_PLAYER_VIP_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_RESULT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_RESULT_get();
      return ret;
    } 
  }

  /// <summary>
  /// OVER_DAY and OVER_RTC are separate codes, each read from the native side on every access.
  /// </summary>
  public static int WEREWOLF_RECORD_OVER_DAY {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_OVER_DAY_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_OVER_RTC {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_OVER_RTC_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_BITE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_BITE_get();
      return ret;
    } 
  }

  /// <summary>
  /// The last record code, fetched the same way as the others, with no caching in C#.
  /// </summary>
  public static int WEREWOLF_RECORD_SEER_CHECK {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_SEER_CHECK_get();
      return ret;
    } 
  }

}

}
