/*
 * Wraps a native actor-listener object so that C# code can call its event handlers and also
 * receive those events by subclassing. The public constructor creates and owns the native object.
 * SwigDirectorConnect then uses reflection to find which on* methods the runtime type overrides,
 * and hands native code one delegate for each overridden event. When native code raises an event,
 * the matching SwigDirector* callback wraps the raw pointers in non-owning C# objects and calls
 * the virtual on* method. Each on* method picks one of two native entry points depending on
 * whether a derived class overrides it, and Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Subclass this and override any on* method to receive that actor event. For methods that are not
/// overridden, no delegate is created, so null goes to native code in that slot.
/// </summary>
public class IActorListener : BaseListener {
  /// <summary>
  /// Native pointer of this object as this exact type; the base class is given the upcast pointer
  /// instead. It is reset to a zero handle by Dispose, which is what lets a repeated Dispose skip
  /// deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object on Dispose. The pointer is
  /// upcast before it reaches BaseListener, so each level holds a pointer suited to its own type.
  /// </summary>
  internal IActorListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IActorListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a fresh native listener that this wrapper owns.
  /// </summary>
  public IActorListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IActorListener(), true) {
    // Must run after the native object exists, because swigCPtr is passed to the connect call.
    // GetType() here already returns the most derived type, even before a derived constructor body
    // runs, so overrides are detected at this point.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null reference maps to a zero pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(IActorListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: releases an owned native object when the wrapper was never disposed
  /// explicitly.
  /// </summary>
  ~IActorListener() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this serialises Dispose calls on the same object, so the owned native object is
    // deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second Dispose never deletes again.
        // A non-owning wrapper only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IActorListener(swigCPtr);
        }
        // After this, any on* call would pass a zero pointer to native code, since they all use
        // swigCPtr directly.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Nothing is left for the finalizer to do, so it is suppressed. base.Dispose still runs on
      // every call, even when the handle was already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Pattern shared by every on* method. If the runtime type overrides this method, this body is
  /// reached only through a base call from that override, so the explicit native entry is used;
  /// otherwise the ordinary entry is used. In SWIG directors the explicit entry runs the native
  /// class's own implementation, which keeps a base call from bouncing back into the C# override.
  /// </summary>
  public virtual void onStand(CCtrlerActor pActorCtrler) {
    // Example: for a MyListener that overrides onStand this check is true and the explicit entry
    // runs; for a plain IActorListener it is false.
    if (SwigDerivedClassHasMethod("onStand", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onStandSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onStand(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onEasy(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onEasy", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onEasySwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onEasy(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onWalk(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onWalk", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onWalkSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onWalk(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  /// <summary>
  /// pAttack may be null; getCPtr then passes a zero pointer instead of throwing.
  /// </summary>
  public virtual void onDead(CCtrlerActor pActorCtrler, IEntity pAttack) {
    if (SwigDerivedClassHasMethod("onDead", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDeadSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), IEntity.getCPtr(pAttack));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDead(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), IEntity.getCPtr(pAttack));
  }

  public virtual void onReborn(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onReborn", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onRebornSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onReborn(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  /// <summary>
  /// Enum arguments cross the boundary as their int value, as Reason does here.
  /// </summary>
  public virtual void onDrop(CCtrlerActor pActorCtrler, IGeneralItemList pItemList, DropReason Reason) {
    if (SwigDerivedClassHasMethod("onDrop", swigMethodTypes5))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDropSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), IGeneralItemList.getCPtr(pItemList), (int)Reason);
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDrop(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), IGeneralItemList.getCPtr(pItemList), (int)Reason);
  }

  public virtual void onUpgrade(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onUpgrade", swigMethodTypes6))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onUpgradeSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onUpgrade(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  /// <summary>
  /// Pos is passed as the pointer held by its CVector3 wrapper.
  /// </summary>
  public virtual void onSignal(CCtrlerActor pActorCtrler, ESignalType Type, CVector3 Pos) {
    if (SwigDerivedClassHasMethod("onSignal", swigMethodTypes7))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onSignalSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)Type, CVector3.getCPtr(Pos));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onSignal(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)Type, CVector3.getCPtr(Pos));
    // Any exception that the native call recorded in SWIGPendingException is rethrown here after
    // the call returns. Of the on* methods, only onSignal and onNotifyText make this check.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onVisibleStateChanged(CCtrlerActor pActorCtrler, EActorVisibleState OldVisibleState) {
    if (SwigDerivedClassHasMethod("onVisibleStateChanged", swigMethodTypes8))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onVisibleStateChangedSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)OldVisibleState);
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onVisibleStateChanged(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)OldVisibleState);
  }

  public virtual void onAttackHintChanged(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onAttackHintChanged", swigMethodTypes9))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onAttackHintChangedSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onAttackHintChanged(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onFeignDead(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onFeignDead", swigMethodTypes10))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onFeignDeadSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onFeignDead(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onFeignReborn(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onFeignReborn", swigMethodTypes11))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onFeignRebornSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onFeignReborn(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onCollectPointChanged(CCtrlerActor pActorCtrler, ActorCollectPointType CollectPointType, int CollectPoint) {
    if (SwigDerivedClassHasMethod("onCollectPointChanged", swigMethodTypes12))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onCollectPointChangedSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)CollectPointType, CollectPoint);
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onCollectPointChanged(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)CollectPointType, CollectPoint);
  }

  public virtual void onDelayAutoRemove(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onDelayAutoRemove", swigMethodTypes13))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDelayAutoRemoveSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onDelayAutoRemove(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onNotifyTime(CCtrlerActor pActorCtrler, EActorNotifyTimeType NotifyTimeType) {
    if (SwigDerivedClassHasMethod("onNotifyTime", swigMethodTypes14))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNotifyTimeSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)NotifyTimeType);
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNotifyTime(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), (int)NotifyTimeType);
  }

  public virtual void onMakePath(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onMakePath", swigMethodTypes15))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onMakePathSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onMakePath(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onClearPath(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onClearPath", swigMethodTypes16))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onClearPathSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onClearPath(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onNextPathPos(CCtrlerActor pActorCtrler) {
    if (SwigDerivedClassHasMethod("onNextPathPos", swigMethodTypes17))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNextPathPosSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNextPathPos(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler));
  }

  public virtual void onNotifyText(CCtrlerActor pActorCtrler, int EntityId, string NotifyText) {
    if (SwigDerivedClassHasMethod("onNotifyText", swigMethodTypes18))
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNotifyTextSwigExplicitIActorListener(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), EntityId, NotifyText);
    else
      JalvoLiaCorePINVOKE.CSharp_IActorListener_onNotifyText(swigCPtr, CCtrlerActor.getCPtr(pActorCtrler), EntityId, NotifyText);
    // Same post-call check as onSignal, so a failure recorded on the native side surfaces here as
    // a managed exception.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registers native-to-managed callbacks for exactly the events the runtime type overrides. Each
  /// delegate is stored in a field, not a local, because native code keeps only a function pointer,
  /// and a collected delegate would leave that pointer dangling.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass overriding only onDead and onDrop ends with swigDelegate3 and
    // swigDelegate5 set and the other seventeen null.
    if (SwigDerivedClassHasMethod("onStand", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIActorListener_0(SwigDirectoronStand);
    if (SwigDerivedClassHasMethod("onEasy", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIActorListener_1(SwigDirectoronEasy);
    if (SwigDerivedClassHasMethod("onWalk", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIActorListener_2(SwigDirectoronWalk);
    if (SwigDerivedClassHasMethod("onDead", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIActorListener_3(SwigDirectoronDead);
    if (SwigDerivedClassHasMethod("onReborn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIActorListener_4(SwigDirectoronReborn);
    if (SwigDerivedClassHasMethod("onDrop", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIActorListener_5(SwigDirectoronDrop);
    if (SwigDerivedClassHasMethod("onUpgrade", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIActorListener_6(SwigDirectoronUpgrade);
    if (SwigDerivedClassHasMethod("onSignal", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIActorListener_7(SwigDirectoronSignal);
    if (SwigDerivedClassHasMethod("onVisibleStateChanged", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIActorListener_8(SwigDirectoronVisibleStateChanged);
    if (SwigDerivedClassHasMethod("onAttackHintChanged", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIActorListener_9(SwigDirectoronAttackHintChanged);
    if (SwigDerivedClassHasMethod("onFeignDead", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIActorListener_10(SwigDirectoronFeignDead);
    if (SwigDerivedClassHasMethod("onFeignReborn", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIActorListener_11(SwigDirectoronFeignReborn);
    if (SwigDerivedClassHasMethod("onCollectPointChanged", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIActorListener_12(SwigDirectoronCollectPointChanged);
    if (SwigDerivedClassHasMethod("onDelayAutoRemove", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIActorListener_13(SwigDirectoronDelayAutoRemove);
    if (SwigDerivedClassHasMethod("onNotifyTime", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateIActorListener_14(SwigDirectoronNotifyTime);
    if (SwigDerivedClassHasMethod("onMakePath", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateIActorListener_15(SwigDirectoronMakePath);
    if (SwigDerivedClassHasMethod("onClearPath", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateIActorListener_16(SwigDirectoronClearPath);
    if (SwigDerivedClassHasMethod("onNextPathPos", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateIActorListener_17(SwigDirectoronNextPathPos);
    if (SwigDerivedClassHasMethod("onNotifyText", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateIActorListener_18(SwigDirectoronNotifyText);
    IntPtr tmpCPtr = IntPtr.Zero;
    // Argument order must follow the numbering 0 to 18, which the delegate types, fields,
    // swigMethodTypes arrays and SwigDirector methods share. Adding an event means extending all
    // of them in step.
    JalvoLiaCorePINVOKE.CSharp_IActorListener_director_connect(tmpCPtr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a given virtual method. The lookup uses exact
  /// parameter types, so a derived overload with different parameters does not count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod returns the most derived declaration with this signature. Every name and type
    // array passed from this class matches a public virtual method declared here, so a method is
    // found for each of them.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for IActorListener itself, so a method declared only here gives false.
    // An override in MyListener : IActorListener has DeclaringType MyListener and gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IActorListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The MonoPInvokeCallback attribute lets native code call this method through its delegate when
  /// code is compiled ahead of time.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_0))]
  private void SwigDirectoronStand(IntPtr pObj, IntPtr pActorCtrler) {
    // The actor pointer is wrapped with cMemoryOwn false, so disposing the wrapper never deletes
    // the native actor. Calling the virtual onStand dispatches to the derived override, which is
    // the only case in which this delegate was registered.
    onStand(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_1))]
  private void SwigDirectoronEasy(IntPtr pObj, IntPtr pActorCtrler) {
    onEasy(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_2))]
  private void SwigDirectoronWalk(IntPtr pObj, IntPtr pActorCtrler) {
    onWalk(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_3))]
  private void SwigDirectoronDead(IntPtr pObj, IntPtr pActorCtrler, IntPtr pAttack) {
    // pAttack is wrapped the same way; even a zero pointer produces a non-null IEntity wrapper, so
    // an override cannot test the argument for null.
    onDead(new CCtrlerActor(pActorCtrler, false), new IEntity(pAttack, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_4))]
  private void SwigDirectoronReborn(IntPtr pObj, IntPtr pActorCtrler) {
    onReborn(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_5))]
  private void SwigDirectoronDrop(IntPtr pObj, IntPtr pActorCtrler, IntPtr pItemList, int Reason) {
    // The int from native code is cast straight to DropReason with no range check, so an unknown
    // value arrives as an unnamed enum value.
    onDrop(new CCtrlerActor(pActorCtrler, false), new IGeneralItemList(pItemList, false), (DropReason)Reason);
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_6))]
  private void SwigDirectoronUpgrade(IntPtr pObj, IntPtr pActorCtrler) {
    onUpgrade(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_7))]
  private void SwigDirectoronSignal(IntPtr pObj, IntPtr pActorCtrler, int Type, IntPtr Pos) {
    // Pos is wrapped without ownership, like the actor pointer, and Type gets the same unchecked
    // enum cast as Reason.
    onSignal(new CCtrlerActor(pActorCtrler, false), (ESignalType)Type, new CVector3(Pos, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_8))]
  private void SwigDirectoronVisibleStateChanged(IntPtr pObj, IntPtr pActorCtrler, int OldVisibleState) {
    onVisibleStateChanged(new CCtrlerActor(pActorCtrler, false), (EActorVisibleState)OldVisibleState);
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_9))]
  private void SwigDirectoronAttackHintChanged(IntPtr pObj, IntPtr pActorCtrler) {
    onAttackHintChanged(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_10))]
  private void SwigDirectoronFeignDead(IntPtr pObj, IntPtr pActorCtrler) {
    onFeignDead(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_11))]
  private void SwigDirectoronFeignReborn(IntPtr pObj, IntPtr pActorCtrler) {
    onFeignReborn(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_12))]
  private void SwigDirectoronCollectPointChanged(IntPtr pObj, IntPtr pActorCtrler, int CollectPointType, int CollectPoint) {
    // CollectPoint passes through as a plain int; only CollectPointType is converted to its enum.
    onCollectPointChanged(new CCtrlerActor(pActorCtrler, false), (ActorCollectPointType)CollectPointType, CollectPoint);
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_13))]
  private void SwigDirectoronDelayAutoRemove(IntPtr pObj, IntPtr pActorCtrler) {
    onDelayAutoRemove(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_14))]
  private void SwigDirectoronNotifyTime(IntPtr pObj, IntPtr pActorCtrler, int NotifyTimeType) {
    onNotifyTime(new CCtrlerActor(pActorCtrler, false), (EActorNotifyTimeType)NotifyTimeType);
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_15))]
  private void SwigDirectoronMakePath(IntPtr pObj, IntPtr pActorCtrler) {
    onMakePath(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_16))]
  private void SwigDirectoronClearPath(IntPtr pObj, IntPtr pActorCtrler) {
    onClearPath(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_17))]
  private void SwigDirectoronNextPathPos(IntPtr pObj, IntPtr pActorCtrler) {
    onNextPathPos(new CCtrlerActor(pActorCtrler, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIActorListener_18))]
  private void SwigDirectoronNotifyText(IntPtr pObj, IntPtr pActorCtrler, int EntityId, string NotifyText) {
    // NotifyText arrives as a managed string, converted by the delegate's string parameter before
    // this body runs.
    onNotifyText(new CCtrlerActor(pActorCtrler, false), EntityId, NotifyText);
  }

  /// <summary>
  /// Shapes that native code calls through. Each begins with an extra pointer before the event
  /// arguments, objects arrive as raw pointers and enums as int.
  /// </summary>
  public delegate void SwigDelegateIActorListener_0(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_1(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_2(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_3(IntPtr pObj, IntPtr pActorCtrler, IntPtr pAttack);
  public delegate void SwigDelegateIActorListener_4(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_5(IntPtr pObj, IntPtr pActorCtrler, IntPtr pItemList, int Reason);
  public delegate void SwigDelegateIActorListener_6(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_7(IntPtr pObj, IntPtr pActorCtrler, int Type, IntPtr Pos);
  public delegate void SwigDelegateIActorListener_8(IntPtr pObj, IntPtr pActorCtrler, int OldVisibleState);
  public delegate void SwigDelegateIActorListener_9(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_10(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_11(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_12(IntPtr pObj, IntPtr pActorCtrler, int CollectPointType, int CollectPoint);
  public delegate void SwigDelegateIActorListener_13(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_14(IntPtr pObj, IntPtr pActorCtrler, int NotifyTimeType);
  public delegate void SwigDelegateIActorListener_15(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_16(IntPtr pObj, IntPtr pActorCtrler);
  public delegate void SwigDelegateIActorListener_17(IntPtr pObj, IntPtr pActorCtrler);
  /// <summary>
  /// The string parameter uses default delegate string marshalling, so native text is converted on
  /// each call.
  /// </summary>
  public delegate void SwigDelegateIActorListener_18(IntPtr pObj, IntPtr pActorCtrler, int EntityId, string NotifyText);

  /// <summary>
  /// Held for the life of this object so that the garbage collector keeps alive the delegates
  /// handed to native code. Each one is null for events the runtime type does not override.
  /// </summary>
  private SwigDelegateIActorListener_0 swigDelegate0;
  private SwigDelegateIActorListener_1 swigDelegate1;
  private SwigDelegateIActorListener_2 swigDelegate2;
  private SwigDelegateIActorListener_3 swigDelegate3;
  private SwigDelegateIActorListener_4 swigDelegate4;
  private SwigDelegateIActorListener_5 swigDelegate5;
  private SwigDelegateIActorListener_6 swigDelegate6;
  private SwigDelegateIActorListener_7 swigDelegate7;
  private SwigDelegateIActorListener_8 swigDelegate8;
  private SwigDelegateIActorListener_9 swigDelegate9;
  private SwigDelegateIActorListener_10 swigDelegate10;
  private SwigDelegateIActorListener_11 swigDelegate11;
  private SwigDelegateIActorListener_12 swigDelegate12;
  private SwigDelegateIActorListener_13 swigDelegate13;
  private SwigDelegateIActorListener_14 swigDelegate14;
  private SwigDelegateIActorListener_15 swigDelegate15;
  private SwigDelegateIActorListener_16 swigDelegate16;
  private SwigDelegateIActorListener_17 swigDelegate17;
  private SwigDelegateIActorListener_18 swigDelegate18;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per event
  /// and indexed like the delegates. Being static, they are shared by all instances, and each must
  /// match the signature of the on* method with the same index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CCtrlerActor), typeof(IEntity) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CCtrlerActor), typeof(IGeneralItemList), typeof(DropReason) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CCtrlerActor), typeof(ESignalType), typeof(CVector3) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CCtrlerActor), typeof(EActorVisibleState) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CCtrlerActor) };
  /// <summary>
  /// Index 12 lists int for CollectPoint, matching the plain int parameter of
  /// onCollectPointChanged.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CCtrlerActor), typeof(ActorCollectPointType), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CCtrlerActor), typeof(EActorNotifyTimeType) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CCtrlerActor) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CCtrlerActor) };
  /// <summary>
  /// Index 18 pairs int and string for EntityId and NotifyText, in that order.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CCtrlerActor), typeof(int), typeof(string) };
}
}
