/*
 * Wraps a native listener object with two hero-actor callbacks, letting managed subclasses
 * override onEnterRebornTiming and onLeaveRebornTiming and have native code call those overrides.
 * The public constructor creates and owns the native object, then registers delegates for only the
 * methods a subclass overrides. Native events arrive through the private SwigDirector methods,
 * which call the virtual methods. Calling a virtual method from managed code goes to one of two
 * native entries, depending on whether a subclass overrides it.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public class ICtrlerHeroActorListener : BaseListener {
  /// <summary>
  /// Native pointer for this class's own view, while the base class receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ICtrlerHeroActorListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Chaining to the internal constructor sets swigCPtr first, which SwigDirectorConnect then
  /// passes to native code.
  /// </summary>
  public ICtrlerHeroActorListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ICtrlerHeroActorListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(ICtrlerHeroActorListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICtrlerHeroActorListener() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: ownership is cleared before deleting and the handle is zeroed, so
  /// the native delete runs at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ICtrlerHeroActorListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onEnterRebornTiming(CCtrlerHeroActor pHeroActorCtrler) {
    // Uses the Explicit native entry when a subclass overrides this method, and the plain entry
    // otherwise.
    if (SwigDerivedClassHasMethod("onEnterRebornTiming", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_onEnterRebornTimingSwigExplicitICtrlerHeroActorListener(swigCPtr, CCtrlerHeroActor.getCPtr(pHeroActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_onEnterRebornTiming(swigCPtr, CCtrlerHeroActor.getCPtr(pHeroActorCtrler));
  }

  public virtual void onLeaveRebornTiming(CCtrlerHeroActor pHeroActorCtrler) {
    if (SwigDerivedClassHasMethod("onLeaveRebornTiming", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_onLeaveRebornTimingSwigExplicitICtrlerHeroActorListener(swigCPtr, CCtrlerHeroActor.getCPtr(pHeroActorCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_onLeaveRebornTiming(swigCPtr, CCtrlerHeroActor.getCPtr(pHeroActorCtrler));
  }

  /// <summary>
  /// Methods that are not overridden leave their delegate null, so native code gets no callback for
  /// them. Delegates are kept in fields so this object stays referencing them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onEnterRebornTiming", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateICtrlerHeroActorListener_0(SwigDirectoronEnterRebornTiming);
    if (SwigDerivedClassHasMethod("onLeaveRebornTiming", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateICtrlerHeroActorListener_1(SwigDirectoronLeaveRebornTiming);
    IntPtr reserved = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_ICtrlerHeroActorListener_director_connect(reserved, swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod with exact parameter types returns the most-derived declaration. A subclass Foo
    // overriding onEnterRebornTiming gives DeclaringType Foo, so the result is true. This class
    // itself gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICtrlerHeroActorListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerHeroActorListener_0))]
  private void SwigDirectoronEnterRebornTiming(IntPtr pObj, IntPtr pHeroActorCtrler) {
    // The wrapper is created non-owning (false), so disposing it never deletes the native actor.
    onEnterRebornTiming(new CCtrlerHeroActor(pHeroActorCtrler, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerHeroActorListener_1))]
  private void SwigDirectoronLeaveRebornTiming(IntPtr pObj, IntPtr pHeroActorCtrler) {
    onLeaveRebornTiming(new CCtrlerHeroActor(pHeroActorCtrler, false));
  }

  public delegate void SwigDelegateICtrlerHeroActorListener_0(IntPtr pObj, IntPtr pHeroActorCtrler);
  public delegate void SwigDelegateICtrlerHeroActorListener_1(IntPtr pObj, IntPtr pHeroActorCtrler);

  private SwigDelegateICtrlerHeroActorListener_0 swigDelegate0;
  private SwigDelegateICtrlerHeroActorListener_1 swigDelegate1;

  /// <summary>
  /// Exact parameter lists used by the reflection lookup to select the right overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CCtrlerHeroActor) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CCtrlerHeroActor) };
}
}
