/*
 * Exposes the native core's networking, element, command and numeric facilities to C# as static
 * members of the partial JalvoLiaCore struct, each forwarding to a single JalvoLiaCorePINVOKE
 * entry point. Members that return objects wrap the returned native pointer in a proxy class and
 * always pass false as the proxy's second constructor argument; enum arguments are cast to int
 * before the call. Three subsystems come as create, get and destroy triples: the message processor
 * manager, the package pool and the element system. Their create and destroy calls return nothing,
 * so the get call is the only way to obtain a handle, and nothing here enforces the order the
 * names imply. The remaining properties are read-only keys and constants for the node, numeric and
 * actor element groups, fetched from native code on every read.
 */
namespace JalvoLia {

using System;
using JalvoLia.Event;

public partial struct JalvoLiaCore {
  /// <summary>
  /// Type crosses as its underlying int value. Any int cast to EClientType reaches the native side
  /// unchanged, whether or not it is a defined member.
  /// </summary>
  public static void destroyNetClientManager(EClientType Type) {
    JalvoLiaCorePINVOKE.CSharp_destroyNetClientManager((int)Type);
  }
  /// <summary>
  /// Builds a new INetMsgPump proxy around the pointer that the native create call returns. No
  /// zero-pointer check is made here, so if the native side returns IntPtr.Zero, a proxy around
  /// that zero pointer is still returned.
  /// </summary>
  public static INetMsgPump createNetMsgPump() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createNetMsgPump();
    INetMsgPump ret = new INetMsgPump(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native getter returns. Each call builds a separate proxy object, so
  /// two calls give two distinct C# objects even when they carry the same pointer.
  /// </summary>
  public static INetMsgProcessorManager getNetMsgProcessorManager() {
    INetMsgProcessorManager ret = new INetMsgProcessorManager(JalvoLiaCorePINVOKE.CSharp_getNetMsgProcessorManager(), false);
    return ret;
  }

  /// <summary>
  /// Returns nothing. The manager can only be reached afterward through getNetMsgProcessorManager,
  /// so callers have no handle until they make that second call.
  /// </summary>
  public static void createNetMsgProcessorManager() {
    JalvoLiaCorePINVOKE.CSharp_createNetMsgProcessorManager();
  }

  /// <summary>
  /// Acts only through the native entry point. Proxies obtained earlier from
  /// getNetMsgProcessorManager are not touched by this call and keep holding the pointer they were
  /// built with.
  /// </summary>
  public static void destroyNetMsgProcessorManager() {
    JalvoLiaCorePINVOKE.CSharp_destroyNetMsgProcessorManager();
  }

  /// <summary>
  /// Like the other getters, this asks native code for the pointer on every call and wraps it in a
  /// new proxy, with no caching on the managed side.
  /// </summary>
  public static INetMsgFilterPipe getNetMsgFilterPipe() {
    INetMsgFilterPipe ret = new INetMsgFilterPipe(JalvoLiaCorePINVOKE.CSharp_getNetMsgFilterPipe(), false);
    return ret;
  }

  /// <summary>
  /// Each call returns a fresh IMsgParser proxy around the native getter's pointer. The method
  /// takes no arguments, so every caller receives a wrapper for whatever single parser the native
  /// getter reports.
  /// </summary>
  public static IMsgParser getMsgParser() {
    IMsgParser ret = new IMsgParser(JalvoLiaCorePINVOKE.CSharp_getMsgParser(), false);
    return ret;
  }

  /// <summary>
  /// Builds the proxy from the native create call's pointer in the same way as createNetMsgPump.
  /// The second constructor argument is false here too, even though this is a create call rather
  /// than a getter.
  /// </summary>
  public static INetMsgTransactorThread createTransactorThread() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createTransactorThread();
    INetMsgTransactorThread ret = new INetMsgTransactorThread(cPtr, false);
    return ret;
  }

  /// \~chinese
  /// @brief udp单个包最大大小
  public static int MAX_UDP_PACKAGE_SIZE {
    // The value is read through native code on every access and is not cached in managed code.
    // Code that sizes buffers in a loop can read it once into a local.
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_MAX_UDP_PACKAGE_SIZE_get();
      return ret;
    } 
  }

  /// <summary>
  /// Returns nothing. Use getNetPkgPool afterward to obtain a proxy for the pool.
  /// </summary>
  public static void createNetPkgPool() {
    JalvoLiaCorePINVOKE.CSharp_createNetPkgPool();
  }

  /// <summary>
  /// Proxies returned earlier by getNetPkgPool are left as they are; this call does not clear or
  /// mark them.
  /// </summary>
  public static void destroyNetPkgPool() {
    JalvoLiaCorePINVOKE.CSharp_destroyNetPkgPool();
  }

  /// <summary>
  /// No check is made on the returned pointer. Calling this before createNetPkgPool or after
  /// destroyNetPkgPool still yields a proxy around whatever the native getter returns.
  /// </summary>
  public static INetPkgPool getNetPkgPool() {
    INetPkgPool ret = new INetPkgPool(JalvoLiaCorePINVOKE.CSharp_getNetPkgPool(), false);
    return ret;
  }

  /// \~chinese
  /// @brief 保证一个唯一Key的属性，其值在整个场景唯一
  public static string KEY_ELEMENT_UNIQUE_IN_SCENE {
    // The key arrives as a managed string marshalled from native on each read. Compare it with
    // string equality, not by reference.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_KEY_ELEMENT_UNIQUE_IN_SCENE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 定义PERSISTABLE，每个元素必须，元素序列化接口IPersistable的枚举
  public static string GAME_ELEMENT_DEFINE_NAME_PERSISTABLE {
    // This is one of several GAME_ELEMENT_DEFINE_NAME_* strings, alongside NODE, NUMERIC and ACTOR
    // further down. Each comes from its own native getter.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_PERSISTABLE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 元素需要保存/回档的属性
  public static string PROPERTY_PERSISTABLE_SAVE {
    // This is a plain string key, unlike the numeric and actor properties, which come back as
    // typed StrKey wrappers.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_PERSISTABLE_SAVE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 异步添加实体的结果提示
  public static SWIGTYPE_p_std__string StrTipAddEntityResult {
    // This property returns an opaque SWIGTYPE_p_std__string pointer wrapper, not a managed string
    // like the constants above. Its text cannot be read from this property alone.
    get {
      // The pointer comes straight from the native getter and is wrapped without a zero check.
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrTipAddEntityResult_get();
      SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns nothing. getElementSystem is the only route to a handle for the element system.
  /// </summary>
  public static void createElementSystem() {
    JalvoLiaCorePINVOKE.CSharp_createElementSystem();
  }

  /// <summary>
  /// The native system goes through its native teardown only. Any IElementSystem proxies held in C#
  /// keep their old pointer after this call.
  /// </summary>
  public static void destroyElementSystem() {
    JalvoLiaCorePINVOKE.CSharp_destroyElementSystem();
  }

  /// <summary>
  /// A new IElementSystem proxy is built on every call, so caching the result avoids repeated
  /// native calls and allocations.
  /// </summary>
  public static IElementSystem getElementSystem() {
    IElementSystem ret = new IElementSystem(JalvoLiaCorePINVOKE.CSharp_getElementSystem(), false);
    return ret;
  }

  /// <summary>
  /// The five createCmd overloads each call a separate native entry point, numbered 0 to 4. This
  /// one passes no arguments, so every field of the command comes from the native side.
  /// </summary>
  public static ICmd createCmd() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createCmd__SWIG_0();
    ICmd ret = new ICmd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only this overload passes Timestamp, as a double. pParam crosses as the raw pointer from
  /// IIntKeyValueContainer.getCPtr and is not copied in C#, so whether the command keeps referring
  /// to the container is decided natively.
  /// </summary>
  public static ICmd createCmd(int CmdId, int EntityId, IIntKeyValueContainer pParam, double Timestamp) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createCmd__SWIG_1(CmdId, EntityId, IIntKeyValueContainer.getCPtr(pParam), Timestamp);
    ICmd ret = new ICmd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Identical to the four-argument form except that Timestamp is not passed. The native overload
  /// it calls is a different entry point.
  /// </summary>
  public static ICmd createCmd(int CmdId, int EntityId, IIntKeyValueContainer pParam) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createCmd__SWIG_2(CmdId, EntityId, IIntKeyValueContainer.getCPtr(pParam));
    ICmd ret = new ICmd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the command and entity ids. No parameter container pointer crosses at all, which
  /// differs from passing an empty container.
  /// </summary>
  public static ICmd createCmd(int CmdId, int EntityId) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createCmd__SWIG_3(CmdId, EntityId);
    ICmd ret = new ICmd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This is the narrowest overload, taking only CmdId. Callers that need an entity must use one of
  /// the wider forms.
  /// </summary>
  public static ICmd createCmd(int CmdId) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createCmd__SWIG_4(CmdId);
    ICmd ret = new ICmd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a proxy for whatever factory the native side currently holds. This may be one
  /// installed earlier through setCmdHandlerFactory.
  /// </summary>
  public static ICmdHandlerFactory getCmdHandlerFactory() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getCmdHandlerFactory();
    ICmdHandlerFactory ret = new ICmdHandlerFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer from getCPtr crosses the boundary. The C# side keeps no reference to
  /// pFactory here, so its managed lifetime is whatever the caller gives it.
  /// </summary>
  public static void setCmdHandlerFactory(ICmdHandlerFactory pFactory) {
    JalvoLiaCorePINVOKE.CSharp_setCmdHandlerFactory(ICmdHandlerFactory.getCPtr(pFactory));
  }

  /// \~chinese
  /// @brief 定义NODE，每个元素必须，元素节点属性的枚举
  public static string GAME_ELEMENT_DEFINE_NAME_NODE {
    // This is the define name for the node group. The PROPERTY_NODE_* keys that follow are plain
    // strings, unlike the typed numeric and actor keys.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_NODE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 世界坐标
  public static string PROPERTY_NODE_POS {
    // Each read is a separate native call returning a newly marshalled string.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_POS_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 缩放
  public static string PROPERTY_NODE_SCALE {
    // Read per access, with nothing stored in managed code, the same as the other node keys.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_SCALE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 方向
  public static string PROPERTY_NODE_ORIENTATION {
    // Returns the key string only. The value type stored under this key is not expressed in C#,
    // unlike the StrKey-typed properties below.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_ORIENTATION_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 是否渲染
  public static string PROPERTY_NODE_VISIBLE {
    // Another plain string key from its own native getter.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_VISIBLE_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 原始坐标相对偏移量，用来设置节点与父节点的相对位置
  public static string PROPERTY_NODE_INIT_POS_OFFSET {
    // Pairs conceptually with PROPERTY_NODE_POS but is a distinct key fetched through a different
    // entry point.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_INIT_POS_OFFSET_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 坐标系的朝向 (0,0,1)z轴 (0,-1, 0) y 轴负方向
  public static string PROPERTY_NODE_LOCAL_DIRECTION {
    // The two vectors in the note above are examples. This getter only returns the key name and
    // performs no direction handling itself.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NODE_LOCAL_DIRECTION_get();
      return ret;
    } 
  }

  /// <summary>
  /// Pairs with destroyNumericEffects, which takes the same proxy back. The proxy is built with
  /// false as its second argument, like the getters.
  /// </summary>
  public static INumericEffects createNumericEffects() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createNumericEffects();
    INumericEffects ret = new INumericEffects(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the pointer from getCPtr crosses. pEffects itself is left unchanged after the call, still
  /// holding that pointer, so it should not be passed again.
  /// </summary>
  public static void destroyNumericEffects(INumericEffects pEffects) {
    JalvoLiaCorePINVOKE.CSharp_destroyNumericEffects(INumericEffects.getCPtr(pEffects));
  }

  /// \~chinese
  /// @brief 定义NUMERIC，元素数值的枚举
  public static string GAME_ELEMENT_DEFINE_NAME_NUMERIC {
    // This is the define name for the numeric group. The numeric keys below are typed wrappers
    // rather than strings.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_NUMERIC_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 主属性
  public static StrKeyInt PROPERTY_NUMERIC_MAIN_ATTRIBUTE {
    // This key uses StrKeyInt. Of the numeric keys, only this one and
    // PROPERTY_NUMERIC_MAX_MAGIC_WAND do; the rest use StrKeyFloat.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAIN_ATTRIBUTE_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 行走速度
  public static StrKeyFloat PROPERTY_NUMERIC_WALK_RATE {
    // This current-value key is separate from PROPERTY_NUMERIC_BASE_WALK_RATE. Each is read from
    // its own native getter.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_WALK_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础行走速度
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_WALK_RATE {
    // Every read wraps the native pointer in a new StrKeyFloat proxy. Two reads therefore give
    // distinct objects.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_WALK_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 血量
  public static StrKeyFloat PROPERTY_NUMERIC_HP {
    // This is distinct from PROPERTY_ACTOR_HP further down, which has its own native getter under
    // the actor group.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_HP_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础血量
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_HP {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_HP_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 血量回复
  public static StrKeyFloat PROPERTY_NUMERIC_HP_RESTORE {
    // The restore keys come in current and base pairs, the same as HP and magic.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_HP_RESTORE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础血量回复
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_HP_RESTORE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_HP_RESTORE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 魔法
  public static StrKeyFloat PROPERTY_NUMERIC_MAGIC {
    // This numeric magic key is separate from PROPERTY_ACTOR_MAGIC, whose native getter is
    // different.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAGIC_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础魔法
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_MAGIC {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_MAGIC_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 魔法回复
  public static StrKeyFloat PROPERTY_NUMERIC_MAGIC_RESTORE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAGIC_RESTORE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础魔法回复
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_MAGIC_RESTORE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_MAGIC_RESTORE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 力量
  public static StrKeyFloat PROPERTY_NUMERIC_STRENGTH {
    // Strength has three keys: this one, a base key and a boost key. Brains and agility below
    // follow the same three-key shape.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_STRENGTH_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础力量
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_STRENGTH {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_STRENGTH_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 力量成长
  public static StrKeyFloat PROPERTY_NUMERIC_STRENGTH_BOOST {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_STRENGTH_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 智力
  public static StrKeyFloat PROPERTY_NUMERIC_BRAINS {
    // This key belongs to the brains trio, together with its base and boost keys.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BRAINS_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础智力
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_BRAINS {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_BRAINS_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 智力成长
  public static StrKeyFloat PROPERTY_NUMERIC_BRAINS_BOOST {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BRAINS_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 敏捷
  public static StrKeyFloat PROPERTY_NUMERIC_AGILITY {
    // This key belongs to the agility trio, with the same shape as strength and brains.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_AGILITY_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础敏捷
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_AGILITY {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_AGILITY_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 敏捷成长
  public static StrKeyFloat PROPERTY_NUMERIC_AGILITY_BOOST {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_AGILITY_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 攻击速度
  public static StrKeyFloat PROPERTY_NUMERIC_ATTACK_SPEED {
    // Attack speed has only a current and base pair here, with no boost key.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_ATTACK_SPEED_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础攻速
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_ATTACK_SPEED {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_ATTACK_SPEED_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 攻击力
  public static StrKeyFloat PROPERTY_NUMERIC_ATTACK_FORCE {
    // Attack force has a current, base, boost and initial key. The boost and initial keys appear
    // further down.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_ATTACK_FORCE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief  基础攻击力
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_ATTACK_FORCE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_ATTACK_FORCE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 物理防御
  public static StrKeyFloat PROPERTY_NUMERIC_PHYSICAL_DEFENSE {
    // Physical defense has a current, base, boost and initial key, each from a separate native
    // getter.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_PHYSICAL_DEFENSE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础物理防御
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_PHYSICAL_DEFENSE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_PHYSICAL_DEFENSE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 魔法防御
  public static StrKeyFloat PROPERTY_NUMERIC_MAGIC_DEFENSE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAGIC_DEFENSE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 基础魔法防御
  public static StrKeyFloat PROPERTY_NUMERIC_BASE_MAGIC_DEFENSE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BASE_MAGIC_DEFENSE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 对建筑伤害加成
  public static StrKeyFloat PROPERTY_NUMERIC_BUILDING_DAMAGE_ADDITION {
    // This building-related key and the next one form a pair of float keys.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BUILDING_DAMAGE_ADDITION_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 受到建筑伤害倍率
  public static StrKeyFloat PROPERTY_NUMERIC_BUILDING_DAMAGED_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BUILDING_DAMAGED_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 爆发率
  public static StrKeyFloat PROPERTY_NUMERIC_BREAK_OUT_RATE {
    // The break-out group is this rate plus the min and max keys that follow, and a defense factor
    // further down.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BREAK_OUT_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 最小爆发
  public static StrKeyFloat PROPERTY_NUMERIC_MIN_BREAK_OUT {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MIN_BREAK_OUT_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 最大爆发
  public static StrKeyFloat PROPERTY_NUMERIC_MAX_BREAK_OUT {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAX_BREAK_OUT_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 吸血系数
  public static StrKeyFloat PROPERTY_NUMERIC_HP_STEAL_RATE {
    // This is one of three steal-rate keys, together with the magic and special variants below.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_HP_STEAL_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 闪避系数
  public static StrKeyFloat PROPERTY_NUMERIC_MISS_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MISS_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 攻击力成长
  public static StrKeyFloat PROPERTY_NUMERIC_ATTACK_FORCE_BOOST {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_ATTACK_FORCE_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 血量成长
  public static StrKeyFloat PROPERTY_NUMERIC_HP_BOOST {
    // Like every other float key here, the value is created by the native getter and wrapped
    // without a zero check.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_HP_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 物理防御成长
  public static StrKeyFloat PROPERTY_NUMERIC_PHYSICAL_DEFENSE_BOOST {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_PHYSICAL_DEFENSE_BOOST_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 法术强度
  public static StrKeyFloat PROPERTY_NUMERIC_SPELL_STRENGTH {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_SPELL_STRENGTH_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 法术吸血
  public static StrKeyFloat PROPERTY_NUMERIC_MAGIC_HP_STEAL_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAGIC_HP_STEAL_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 特技吸血
  public static StrKeyFloat PROPERTY_NUMERIC_SPECIAL_HP_STEAL_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_SPECIAL_HP_STEAL_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 投掷物伤害系数
  public static StrKeyFloat PROPERTY_NUMERIC_THROW_DAMAGE_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_THROW_DAMAGE_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 多段攻击伤害系数
  public static StrKeyFloat PROPERTY_NUMERIC_MULTI_ATTACK_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MULTI_ATTACK_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 初始攻击力
  public static StrKeyFloat PROPERTY_NUMERIC_INITIAL_ATTACK_FORCE {
    // The three initial keys cover attack force, physical defense and magic restore. Each is
    // separate from the base and current keys of the same stat.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_INITIAL_ATTACK_FORCE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 初始物理防御
  public static StrKeyFloat PROPERTY_NUMERIC_INITIAL_PHYSICAL_DEFENSE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_INITIAL_PHYSICAL_DEFENSE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 初始魔法回复
  public static StrKeyFloat PROPERTY_NUMERIC_INITIAL_MAGIC_RESTORE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_INITIAL_MAGIC_RESTORE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 最大魔杖数量
  public static StrKeyInt PROPERTY_NUMERIC_MAX_MAGIC_WAND {
    // This key uses StrKeyInt, so it is typed differently from the float keys around it.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAX_MAGIC_WAND_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief  经验成长系数
  public static StrKeyFloat PROPERTY_NUMERIC_EXP_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_EXP_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 爆发防御系数
  public static StrKeyFloat PROPERTY_NUMERIC_BREAK_OUT_DEFENSE_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_BREAK_OUT_DEFENSE_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 吸血防御系数
  public static StrKeyFloat PROPERTY_NUMERIC_HP_STEAL_DEFENSE_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_HP_STEAL_DEFENSE_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 魔法伤害系数
  public static StrKeyFloat PROPERTY_NUMERIC_MAGIC_DAMAGE_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_MAGIC_DAMAGE_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 一击必杀率
  public static StrKeyFloat PROPERTY_NUMERIC_ONE_HIT_KILL_RATE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_ONE_HIT_KILL_RATE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief CD缩减基础值
  public static StrKeyFloat PROPERTY_NUMERIC_CD_REDUCTION_BASE {
    // CD reduction is split into a base key and a factor key. How they combine is not expressed in
    // C#.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_CD_REDUCTION_BASE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief CD缩减计算系数
  public static StrKeyFloat PROPERTY_NUMERIC_CD_REDUCTION_FACTOR {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_NUMERIC_CD_REDUCTION_FACTOR_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// State crosses as its int value, and the bool is decided entirely on the native side. Which
  /// states count as visible cannot be seen from C#.
  /// </summary>
  public static bool isActorVisible(EActorVisibleState State) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_isActorVisible((int)State);
    return ret;
  }

  /// \~chinese
  /// @brief 定义ACTOR，每个元素必须，元素演员属性的枚举
  public static string GAME_ELEMENT_DEFINE_NAME_ACTOR {
    // This is the define name for the actor group. The actor keys below mix StrKeyInt,
    // StrKeyFloat, StrKeyBool and StrKeyString wrappers.
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_GAME_ELEMENT_DEFINE_NAME_ACTOR_get();
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 对应玩家的唯一键值
  public static StrKeyInt PROPERTY_ACTOR_USERID {
    // This is an int-typed key. Each read builds a new StrKeyInt proxy from the native pointer.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_USERID_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 经验
  public static StrKeyInt PROPERTY_ACTOR_EXP {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_EXP_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 等级
  public static StrKeyInt PROPERTY_ACTOR_LEVEL {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_LEVEL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 阵营
  public static StrKeyInt PROPERTY_ACTOR_UNION {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_UNION_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 演员碰撞半径基准
  public static StrKeyFloat PROPERTY_ACTOR_RADIUS {
    // The radius and look range keys are the float-typed entries of the actor group, together with
    // HP and magic.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_RADIUS_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 视野距离
  public static StrKeyFloat PROPERTY_ACTOR_LOOK_RANGE {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_LOOK_RANGE_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 是否能攻击
  public static StrKeyBool PROPERTY_ACTOR_CAN_ATTACK {
    // This is the first StrKeyBool key in the actor group. The auto-remove flag at the end is the
    // second.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_CAN_ATTACK_get();
      StrKeyBool ret = new StrKeyBool(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 奉献灵魂数
  public static StrKeyInt PROPERTY_ACTOR_OFFERED_SOUL {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_OFFERED_SOUL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 以[|]分割多个角色标识
  public static StrKeyString PROPERTY_ACTOR_TAG {
    // This getter only returns the StrKeyString key. It does no splitting of the separated value
    // itself.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_TAG_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 自动删除实体的延时
  public static StrKeyInt PROPERTY_ACTOR_AUTO_REMOVE_DELAY {
    // This delay is an int key and is separate from the bool auto-remove flag at the end of the
    // group.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_AUTO_REMOVE_DELAY_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 滴嗒间隔时间
  public static StrKeyInt PROPERTY_ACTOR_EASY_INTERVAL {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_EASY_INTERVAL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 威胁初始化
  public static StrKeyInt PROPERTY_ACTOR_BASE_THREAT {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_BASE_THREAT_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief HP
  public static StrKeyFloat PROPERTY_ACTOR_HP {
    // This actor-level HP key comes from a different native getter than PROPERTY_NUMERIC_HP.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_HP_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 魔法值
  public static StrKeyFloat PROPERTY_ACTOR_MAGIC {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_MAGIC_get();
      StrKeyFloat ret = new StrKeyFloat(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 状态
  public static StrKeyInt PROPERTY_ACTOR_STATE {
    // The state is stored under an int key. The C# side does not link it to EActorVisibleState,
    // which isActorVisible takes.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_STATE_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 默认buff列表
  public static StrKeyString PROPERTY_ACTOR_DEFAULT_BUFF {
    // This is a string-typed key, like the tag key.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_DEFAULT_BUFF_get();
      StrKeyString ret = new StrKeyString(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 被击杀奖励类型
  public static StrKeyInt PROPERTY_ACTOR_KILLED_AWARD_TYPE {
    // The award type, experience and soul keys below are all int-typed.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_AWARD_TYPE_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 被击杀奖励经验
  public static StrKeyInt PROPERTY_ACTOR_KILLED_AWARD_EXP {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_AWARD_EXP_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 被击杀奖励灵魂
  public static StrKeyInt PROPERTY_ACTOR_KILLED_AWARD_SOUL {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_KILLED_AWARD_SOUL_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief 角色家族
  public static StrKeyInt PROPERTY_ACTOR_FAMILY {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_FAMILY_get();
      StrKeyInt ret = new StrKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// \~chinese
  /// @brief  死亡自动删除
  public static StrKeyBool PROPERTY_ACTOR_IS_AUTO_REMOVE {
    // This StrKeyBool flag is independent of the int delay key above, and each has its own native
    // getter.
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_PROPERTY_ACTOR_IS_AUTO_REMOVE_get();
      StrKeyBool ret = new StrKeyBool(cPtr, false);
      return ret;
    } 
  }

}

}
