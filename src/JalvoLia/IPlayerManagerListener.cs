/*
 * Wraps a native player-manager event listener so managed code can receive its notifications by
 * subclassing. The public constructor creates and owns a native listener. It then uses reflection
 * to find which notification methods the subclass overrides and hands native code one delegate for
 * each of them. When native code raises an event, the matching private callback wraps the raw
 * pointers in non-owning managed objects and calls the virtual method. Calling a virtual method
 * from managed code forwards the call to native code, and Dispose releases the native object once,
 * and only if this wrapper owns it.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;
using AOT;
using JalvoLia;


/// <summary>玩家相关的事件监听器
///  
/// </summary>
 public class IPlayerManagerListener : BaseListener {
  /// <summary>
  /// Pointer to the native object typed as this class. The base class is given the upcast pointer
  /// separately, and Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. Unlike
  /// the public constructor, this does not connect callbacks, so a wrapper built this way does not
  /// route native events into managed overrides.
  /// </summary>
  internal IPlayerManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. A null wrapper becomes a zero handle, so it can be passed
  /// through as a native null.
  /// </summary>
  internal static HandleRef getCPtr(IPlayerManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer releases any native memory this wrapper owns when
  /// the object is collected.
  /// </summary>
  ~IPlayerManagerListener() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops concurrent Dispose calls on this object from both passing the ownership check
    // and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose sees false and does not
          // delete again.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IPlayerManagerListener(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls
        // through it pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once native ownership has been resolved, the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
      // Base cleanup runs last, after this class has already released or dropped its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native listener owned by this wrapper (true) and then registers callbacks.
  /// GetType() inside SwigDirectorConnect already reports the runtime subclass, so overrides are
  /// found even though this runs in the base constructor.
  /// </summary>
  public IPlayerManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IPlayerManagerListener(), true) {
    SwigDirectorConnect();
  }

  public virtual void onAfterPlayerCreate(IPlayerManager pPlayerManager, IEntity pPlayerEntity) {
    // When a subclass overrides this method, the explicit entry point runs the native base
    // implementation directly. Dispatching virtually would route straight back into the managed
    // override and recurse. Wrapped arguments are passed as raw handles, and null becomes a zero
    // handle.
    if (SwigDerivedClassHasMethod("onAfterPlayerCreate", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onAfterPlayerCreateSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), IEntity.getCPtr(pPlayerEntity)); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onAfterPlayerCreate(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), IEntity.getCPtr(pPlayerEntity));
  }
    // 创建角色成功的通知
  public virtual void onCreateRoleSuccess(IPlayerManager pPlayerManager, string NickName, string InitHero) {
    if (SwigDerivedClassHasMethod("onCreateRoleSuccess", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onCreateRoleSuccessSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), NickName, InitHero); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onCreateRoleSuccess(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), NickName, InitHero);
    // Native code may record an error during the call, and it is rethrown here as a managed
    // exception. In this class, only the methods that take string arguments perform this check.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

    // 创建角色失败的通知
  public virtual void onCreateRoleFail(IPlayerManager pPlayerManager, string NickName, string InitHero) {
    if (SwigDerivedClassHasMethod("onCreateRoleFail", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onCreateRoleFailSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), NickName, InitHero); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onCreateRoleFail(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), NickName, InitHero);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

    // 查询玩家信息的通知
  public virtual void onQueryPlayerInfo(IPlayerManager pPlayerManager, int ErrorCode, int UserId, IStrKeyValueContainer pPlayerInfoData) {
    // ErrorCode and UserId are forwarded by value and are not interpreted here. The container is
    // passed as its raw handle.
    if (SwigDerivedClassHasMethod("onQueryPlayerInfo", swigMethodTypes3)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onQueryPlayerInfoSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, UserId, IStrKeyValueContainer.getCPtr(pPlayerInfoData)); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onQueryPlayerInfo(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, UserId, IStrKeyValueContainer.getCPtr(pPlayerInfoData));
  }

    // 选择主角的通知
  public virtual void onSelectMainHero(IPlayerManager pPlayerManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSelectMainHero", swigMethodTypes4)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSelectMainHeroSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSelectMainHero(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode);
  }

    // 保存为本体有存储的玩家配置信息的通知
  public virtual void onSavePlayerSettings(IPlayerManager pPlayerManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSavePlayerSettings", swigMethodTypes5)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSavePlayerSettingsSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSavePlayerSettings(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode);
  }

    // 设置系统默认头像的通知
  public virtual void onSetHeadIcon(IPlayerManager pPlayerManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSetHeadIcon", swigMethodTypes6)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSetHeadIconSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSetHeadIcon(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode);
  }

    // 设置玩家自定义头像的通知
  public virtual void onSetCustomHeadIcon(IPlayerManager pPlayerManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSetCustomHeadIcon", swigMethodTypes7)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSetCustomHeadIconSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSetCustomHeadIcon(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode);
  }

    // 查询玩家自定义头像信息的通知
  public virtual void onQueryCustomHeadIcon(IPlayerManager pPlayerManager, int ErrorCode, string Name, CByteBuffer pContent) {
    // Name is marshalled as a string, and pContent is passed as its raw handle.
    if (SwigDerivedClassHasMethod("onQueryCustomHeadIcon", swigMethodTypes8)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onQueryCustomHeadIconSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, Name, CByteBuffer.getCPtr(pContent)); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onQueryCustomHeadIcon(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, Name, CByteBuffer.getCPtr(pContent));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

    //选择天赋技能通知
  public virtual void onSelectTalentSkill(IPlayerManager pPlayerManager, int ErrorCode, string TalentSkillName) {
    if (SwigDerivedClassHasMethod("onSelectTalentSkill", swigMethodTypes9)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSelectTalentSkillSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, TalentSkillName); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onSelectTalentSkill(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, TalentSkillName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

    //修改玩家昵称通知
  public virtual void onModifyNickName(IPlayerManager pPlayerManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onModifyNickName", swigMethodTypes10)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onModifyNickNameSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onModifyNickName(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode);
  }

    //解锁英雄的通知
  public virtual void onUnlockHero(IPlayerManager pPlayerManager, int ErrorCode, string DefineName) {
    if (SwigDerivedClassHasMethod("onUnlockHero", swigMethodTypes11)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onUnlockHeroSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, DefineName); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onUnlockHero(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, DefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

    //举报玩家的通知
  public virtual void onProsecute(IPlayerManager pPlayerManager, int ErrorCode, int DestUserId) {
    if (SwigDerivedClassHasMethod("onProsecute", swigMethodTypes12)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onProsecuteSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, DestUserId); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onProsecute(swigCPtr, IPlayerManager.getCPtr(pPlayerManager), ErrorCode, DestUserId);
  }

    /// <summary>
    /// 玩家创建失败的通知
    /// </summary>
    public virtual void onPlayerCreateFailed(IPlayerManager pPlayerManager) {
    // Carries only the manager, and its callback delegate at index 13 likewise has no event data.
    if (SwigDerivedClassHasMethod("onPlayerCreateFailed", swigMethodTypes13)) JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onPlayerCreateFailedSwigExplicitIPlayerManagerListener(swigCPtr, IPlayerManager.getCPtr(pPlayerManager)); else JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_onPlayerCreateFailed(swigCPtr, IPlayerManager.getCPtr(pPlayerManager));
  }

  /// <summary>
  /// Builds one delegate for each overridden method and hands all fourteen slots to native code in
  /// index order 0 to 13. Slots for methods the subclass does not override stay null. The delegates
  /// are kept in fields so the garbage collector cannot reclaim them while native code still holds
  /// their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only onSetHeadIcon gets swigDelegate6 set, and every
    // other slot stays null.
    if (SwigDerivedClassHasMethod("onAfterPlayerCreate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPlayerManagerListener_0(SwigDirectoronAfterPlayerCreate);
    if (SwigDerivedClassHasMethod("onCreateRoleSuccess", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPlayerManagerListener_1(SwigDirectoronCreateRoleSuccess);
    if (SwigDerivedClassHasMethod("onCreateRoleFail", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPlayerManagerListener_2(SwigDirectoronCreateRoleFail);
    if (SwigDerivedClassHasMethod("onQueryPlayerInfo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPlayerManagerListener_3(SwigDirectoronQueryPlayerInfo);
    if (SwigDerivedClassHasMethod("onSelectMainHero", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPlayerManagerListener_4(SwigDirectoronSelectMainHero);
    if (SwigDerivedClassHasMethod("onSavePlayerSettings", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIPlayerManagerListener_5(SwigDirectoronSavePlayerSettings);
    if (SwigDerivedClassHasMethod("onSetHeadIcon", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIPlayerManagerListener_6(SwigDirectoronSetHeadIcon);
    if (SwigDerivedClassHasMethod("onSetCustomHeadIcon", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIPlayerManagerListener_7(SwigDirectoronSetCustomHeadIcon);
    if (SwigDerivedClassHasMethod("onQueryCustomHeadIcon", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIPlayerManagerListener_8(SwigDirectoronQueryCustomHeadIcon);
    if (SwigDerivedClassHasMethod("onSelectTalentSkill", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIPlayerManagerListener_9(SwigDirectoronSelectTalentSkill);
    if (SwigDerivedClassHasMethod("onModifyNickName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIPlayerManagerListener_10(SwigDirectoronModifyNickName);
    if (SwigDerivedClassHasMethod("onUnlockHero", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIPlayerManagerListener_11(SwigDirectoronUnlockHero);
    if (SwigDerivedClassHasMethod("onProsecute", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIPlayerManagerListener_12(SwigDirectoronProsecute);
    if (SwigDerivedClassHasMethod("onPlayerCreateFailed", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIPlayerManagerListener_13(SwigDirectoronPlayerCreateFailed);
    IntPtr iPlayerManagerListener = IntPtr.Zero;
    // After the two leading pointer arguments, the delegates must follow in index order so each
    // native slot receives the matching callback.
    JalvoLiaCorePINVOKE.CSharp_IPlayerManagerListener_director_connect(iPlayerManagerListener, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method. GetMethod finds an instance
  /// method, public or not, with exactly the given parameter types, and DeclaringType is the most
  /// derived class declaring it. For a class Foo overriding onSetHeadIcon, DeclaringType is Foo,
  /// which is a subclass, so the result is true. Without the override it is IPlayerManagerListener
  /// itself, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
   // The type array must match the virtual method's signature exactly. On a mismatch GetMethod
   // returns null, and reading DeclaringType then throws.
   var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);

   bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IPlayerManagerListener));

   return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for event 0. It wraps the raw pointers with ownership set to false, so
  /// disposing the wrappers never deletes the manager or entity held by native code. It then calls
  /// the virtual method, which runs the subclass override. The attribute marks the method as a
  /// native callback for ahead-of-time compiled runtimes.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_0))]
  private void SwigDirectoronAfterPlayerCreate(IntPtr pObj, IntPtr pPlayerManager, IntPtr pPlayerEntity) {
    onAfterPlayerCreate(new IPlayerManager(pPlayerManager, false), new IEntity(pPlayerEntity, false));
  }

  /// <summary>
  /// The delegate signature has already marshalled the strings, and they are passed on unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_1))]
  private void SwigDirectoronCreateRoleSuccess(IntPtr pObj, IntPtr pPlayerManager, string NickName, string InitHero) {
    onCreateRoleSuccess(new IPlayerManager(pPlayerManager, false), NickName, InitHero);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_2))]
  private void SwigDirectoronCreateRoleFail(IntPtr pObj, IntPtr pPlayerManager, string NickName, string InitHero) {
    onCreateRoleFail(new IPlayerManager(pPlayerManager, false), NickName, InitHero);
  }

  /// <summary>
  /// The player-info container is wrapped as non-owning like the manager, so the managed side never
  /// frees it.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_3))]
  private void SwigDirectoronQueryPlayerInfo(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, int UserId, IntPtr pPlayerInfoData) {
    onQueryPlayerInfo(new IPlayerManager(pPlayerManager, false), ErrorCode, UserId, new IStrKeyValueContainer(pPlayerInfoData, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_4))]
  private void SwigDirectoronSelectMainHero(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode) {
    onSelectMainHero(new IPlayerManager(pPlayerManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_5))]
  private void SwigDirectoronSavePlayerSettings(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode) {
    onSavePlayerSettings(new IPlayerManager(pPlayerManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_6))]
  private void SwigDirectoronSetHeadIcon(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode) {
    onSetHeadIcon(new IPlayerManager(pPlayerManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_7))]
  private void SwigDirectoronSetCustomHeadIcon(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode) {
    onSetCustomHeadIcon(new IPlayerManager(pPlayerManager, false), ErrorCode);
  }

  /// <summary>
  /// pContent is wrapped as a non-owning CByteBuffer, and native code keeps ownership of the bytes.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_8))]
  private void SwigDirectoronQueryCustomHeadIcon(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string Name, IntPtr pContent) {
    onQueryCustomHeadIcon(new IPlayerManager(pPlayerManager, false), ErrorCode, Name, new CByteBuffer(pContent, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_9))]
  private void SwigDirectoronSelectTalentSkill(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string TalentSkillName) {
    onSelectTalentSkill(new IPlayerManager(pPlayerManager, false), ErrorCode, TalentSkillName);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_10))]
  private void SwigDirectoronModifyNickName(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode) {
    onModifyNickName(new IPlayerManager(pPlayerManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_11))]
  private void SwigDirectoronUnlockHero(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string DefineName) {
    onUnlockHero(new IPlayerManager(pPlayerManager, false), ErrorCode, DefineName);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_12))]
  private void SwigDirectoronProsecute(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, int DestUserId) {
    onProsecute(new IPlayerManager(pPlayerManager, false), ErrorCode, DestUserId);
  }

  /// <summary>
  /// Index 13 pairs with swigDelegate13 and swigMethodTypes13.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIPlayerManagerListener_13))]
  private void SwigDirectoronPlayerCreateFailed(IntPtr pObj, IntPtr pPlayerManager) {
    onPlayerCreateFailed(new IPlayerManager(pPlayerManager, false));
  }

  /// <summary>
  /// Callback signatures seen by native code. The first parameter is the native object pointer, and
  /// the rest mirror the virtual method with wrapped types replaced by IntPtr. Each index n pairs
  /// with swigDelegaten, swigMethodTypesn and the nth callback.
  /// </summary>
  public delegate void SwigDelegateIPlayerManagerListener_0(IntPtr pObj, IntPtr pPlayerManager, IntPtr pPlayerEntity);
  public delegate void SwigDelegateIPlayerManagerListener_1(IntPtr pObj, IntPtr pPlayerManager, string NickName, string InitHero);
  public delegate void SwigDelegateIPlayerManagerListener_2(IntPtr pObj, IntPtr pPlayerManager, string NickName, string InitHero);
  public delegate void SwigDelegateIPlayerManagerListener_3(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, int UserId, IntPtr pPlayerInfoData);
  public delegate void SwigDelegateIPlayerManagerListener_4(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode);
  public delegate void SwigDelegateIPlayerManagerListener_5(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode);
  public delegate void SwigDelegateIPlayerManagerListener_6(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode);
  public delegate void SwigDelegateIPlayerManagerListener_7(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode);
  public delegate void SwigDelegateIPlayerManagerListener_8(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string Name, IntPtr pContent);
  public delegate void SwigDelegateIPlayerManagerListener_9(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string TalentSkillName);
  public delegate void SwigDelegateIPlayerManagerListener_10(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode);
  public delegate void SwigDelegateIPlayerManagerListener_11(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, string DefineName);
  public delegate void SwigDelegateIPlayerManagerListener_12(IntPtr pObj, IntPtr pPlayerManager, int ErrorCode, int DestUserId);
  public delegate void SwigDelegateIPlayerManagerListener_13(IntPtr pObj, IntPtr pPlayerManager);

  /// <summary>
  /// Strong references to the registered delegates. They must stay alive for as long as native code
  /// can call them.
  /// </summary>
  private SwigDelegateIPlayerManagerListener_0 swigDelegate0;
  private SwigDelegateIPlayerManagerListener_1 swigDelegate1;
  private SwigDelegateIPlayerManagerListener_2 swigDelegate2;
  private SwigDelegateIPlayerManagerListener_3 swigDelegate3;
  private SwigDelegateIPlayerManagerListener_4 swigDelegate4;
  private SwigDelegateIPlayerManagerListener_5 swigDelegate5;
  private SwigDelegateIPlayerManagerListener_6 swigDelegate6;
  private SwigDelegateIPlayerManagerListener_7 swigDelegate7;
  private SwigDelegateIPlayerManagerListener_8 swigDelegate8;
  private SwigDelegateIPlayerManagerListener_9 swigDelegate9;
  private SwigDelegateIPlayerManagerListener_10 swigDelegate10;
  private SwigDelegateIPlayerManagerListener_11 swigDelegate11;
  private SwigDelegateIPlayerManagerListener_12 swigDelegate12;
  private SwigDelegateIPlayerManagerListener_13 swigDelegate13;

  /// <summary>
  /// Parameter types used for the reflection lookup of each virtual method, where index n serves
  /// method n. Arrays 1 and 2 are identical because onCreateRoleSuccess and onCreateRoleFail share
  /// a signature, so only the method name keeps the two lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IPlayerManager), typeof(IEntity) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(IPlayerManager), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(IPlayerManager), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(IPlayerManager), typeof(int), typeof(int), typeof(IStrKeyValueContainer) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(IPlayerManager), typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(IPlayerManager), typeof(int) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(IPlayerManager), typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(IPlayerManager), typeof(int) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(IPlayerManager), typeof(int), typeof(string), typeof(CByteBuffer) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(IPlayerManager), typeof(int), typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(IPlayerManager), typeof(int) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(IPlayerManager), typeof(int), typeof(string) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(IPlayerManager), typeof(int), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(IPlayerManager) };
}

}
