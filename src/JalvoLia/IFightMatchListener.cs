/*
 * Bridges a native fight-match listener object to managed code, so that match events raised
 * natively can run handlers overridden in C#. The public constructor creates and owns the native
 * object. SwigDirectorConnect then uses reflection to find which of the eleven virtual handlers
 * the runtime subclass overrides, and hands native code a delegate for each one. When native code
 * fires such an event, the matching SwigDirector method wraps the raw match pointer and calls the
 * virtual handler. Calling a handler from C# goes the other way, into native code. Dispose
 * releases an owned native object once and zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

/// <summary>
/// Both directions share swigCPtr: handlers pass it out to native code, and director_connect
/// registers the callbacks against it.
/// </summary>
public class IFightMatchListener : BaseListener {
  /// <summary>
  /// Holds the original, un-upcast pointer to the native listener. Dispose sets it to zero, after
  /// which every handler would pass a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates handed to native code are kept in these fields so the garbage collector cannot
  /// reclaim them while native code still holds their function pointers. A field stays null when
  /// its handler is not overridden.
  /// </summary>
  private IFightMatchListener.SwigDelegateIFightMatchListener_0 swigDelegate0;
  private IFightMatchListener.SwigDelegateIFightMatchListener_1 swigDelegate1;
  private IFightMatchListener.SwigDelegateIFightMatchListener_2 swigDelegate2;
  private IFightMatchListener.SwigDelegateIFightMatchListener_3 swigDelegate3;
  private IFightMatchListener.SwigDelegateIFightMatchListener_4 swigDelegate4;
  private IFightMatchListener.SwigDelegateIFightMatchListener_5 swigDelegate5;
  private IFightMatchListener.SwigDelegateIFightMatchListener_6 swigDelegate6;
  private IFightMatchListener.SwigDelegateIFightMatchListener_7 swigDelegate7;
  private IFightMatchListener.SwigDelegateIFightMatchListener_8 swigDelegate8;
  private IFightMatchListener.SwigDelegateIFightMatchListener_9 swigDelegate9;
  private IFightMatchListener.SwigDelegateIFightMatchListener_10 swigDelegate10;

  /// <summary>
  /// Wraps an existing native object. The base class receives the pointer converted by the native
  /// upcast, while this class keeps the original pointer for its own calls. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  internal IFightMatchListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_SWIGUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new HandleRef((object) null, cPtr);
  }

  /// <summary>
  /// Creates a new native listener owned by this wrapper (cMemoryOwn true).
  /// </summary>
  public IFightMatchListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IFightMatchListener(), true) {
    // This runs only after the chained constructor has set swigCPtr, which director_connect needs.
    // GetType already returns the final subclass here, so the override check sees the real
    // handlers.
    this.SwigDirectorConnect();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(IFightMatchListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routing the finalizer to Dispose means an undisposed owning listener still deletes its native
  /// object.
  /// </summary>
  ~IFightMatchListener() {
    this.Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: once the handle is zero, the native delete is skipped. The lock
  /// serialises concurrent Dispose calls on the same instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(this.swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false just drops its
        // pointer. The flag is cleared before the delete, so no later call can delete twice.
        if(this.swigCMemOwn) {
          this.swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IFightMatchListener(this.swigCPtr);
        }
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose there is nothing left for the finalizer to do, so finalization
      // is suppressed.
      GC.SuppressFinalize(this);
      // base.Dispose runs even when the handle was already zero, so the base class gets its own
      // Dispose on every call.
      base.Dispose();
    }
  }

  /// <summary>
  /// When the runtime subclass overrides this handler, the explicit entry point runs the native
  /// base implementation directly. That way a C# override that calls base.onStart is not dispatched
  /// back into itself. Otherwise the ordinary virtual native call is used. The ten handlers below
  /// follow the same pattern with their own parameters.
  /// </summary>
  public virtual void onStart(IFightMatch pFightMatch, int ErrorCode) {
    // The reflection check runs on every call, not only once at connect time.
    if (SwigDerivedClassHasMethod("onStart", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onStartSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onStart(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
  }

  public virtual void onStop(IFightMatch pFightMatch, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onStop", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onStopSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onStop(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
  }

  public virtual void onAccept(IFightMatch pFightMatch, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onAcceptSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onAccept(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
  }

  public virtual void onReject(IFightMatch pFightMatch, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onReject", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onRejectSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onReject(swigCPtr, IFightMatch.getCPtr(pFightMatch), ErrorCode);
  }

  public virtual void onNotifyStart(IFightMatch pFightMatch) {
    if (SwigDerivedClassHasMethod("onNotifyStart", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStartSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch));
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStart(swigCPtr, IFightMatch.getCPtr(pFightMatch));
  }

  public virtual void onNotifyStop(IFightMatch pFightMatch) {
    if (SwigDerivedClassHasMethod("onNotifyStop", swigMethodTypes5))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStopSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch));
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStop(swigCPtr, IFightMatch.getCPtr(pFightMatch));
  }

  public virtual void onNotifySuccess(IFightMatch pFightMatch) {
    if (SwigDerivedClassHasMethod("onNotifySuccess", swigMethodTypes6))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifySuccessSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch));
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifySuccess(swigCPtr, IFightMatch.getCPtr(pFightMatch));
  }

  /// <summary>
  /// IsValid passes through unchanged in both directions: out to native code here, and from native
  /// code to the override in the callback.
  /// </summary>
  public virtual void onNotifyDissolve(IFightMatch pFightMatch, bool IsValid) {
    if (SwigDerivedClassHasMethod("onNotifyDissolve", swigMethodTypes7))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyDissolveSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), IsValid);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyDissolve(swigCPtr, IFightMatch.getCPtr(pFightMatch), IsValid);
  }

  /// <summary>
  /// UserId is forwarded as given; nothing here validates it.
  /// </summary>
  public virtual void onNotifyAcceptedBy(IFightMatch pFightMatch, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifyAcceptedBy", swigMethodTypes8))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyAcceptedBySwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), UserId);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyAcceptedBy(swigCPtr, IFightMatch.getCPtr(pFightMatch), UserId);
  }

  public virtual void onNotifyRejectedBy(IFightMatch pFightMatch, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifyRejectedBy", swigMethodTypes9))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyRejectedBySwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch), UserId);
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyRejectedBy(swigCPtr, IFightMatch.getCPtr(pFightMatch), UserId);
  }

  public virtual void onNotifyStat(IFightMatch pFightMatch) {
    if (SwigDerivedClassHasMethod("onNotifyStat", swigMethodTypes10))
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStatSwigExplicitIFightMatchListener(swigCPtr, IFightMatch.getCPtr(pFightMatch));
    else
      JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_onNotifyStat(swigCPtr, IFightMatch.getCPtr(pFightMatch));
  }

  /// <summary>
  /// Builds delegates only for overridden handlers and leaves the rest null. For example, a
  /// subclass overriding only onStop passes swigDelegate1 and null for the other ten.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onStart", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIFightMatchListener_0(SwigDirectoronStart);
    if (SwigDerivedClassHasMethod("onStop", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIFightMatchListener_1(SwigDirectoronStop);
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIFightMatchListener_2(SwigDirectoronAccept);
    if (SwigDerivedClassHasMethod("onReject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIFightMatchListener_3(SwigDirectoronReject);
    if (SwigDerivedClassHasMethod("onNotifyStart", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIFightMatchListener_4(SwigDirectoronNotifyStart);
    if (SwigDerivedClassHasMethod("onNotifyStop", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIFightMatchListener_5(SwigDirectoronNotifyStop);
    if (SwigDerivedClassHasMethod("onNotifySuccess", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIFightMatchListener_6(SwigDirectoronNotifySuccess);
    if (SwigDerivedClassHasMethod("onNotifyDissolve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIFightMatchListener_7(SwigDirectoronNotifyDissolve);
    if (SwigDerivedClassHasMethod("onNotifyAcceptedBy", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIFightMatchListener_8(SwigDirectoronNotifyAcceptedBy);
    if (SwigDerivedClassHasMethod("onNotifyRejectedBy", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIFightMatchListener_9(SwigDirectoronNotifyRejectedBy);
    if (SwigDerivedClassHasMethod("onNotifyStat", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIFightMatchListener_10(SwigDirectoronNotifyStat);
    // h is passed as a zero pointer in the first argument of the native connect call.
    IntPtr h = IntPtr.Zero;
    // Argument order must match the delegate indices 0 to 10, which follow the handler order from
    // onStart to onNotifyStat.
    JalvoLiaCorePINVOKE.CSharp_IFightMatchListener_director_connect(h, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Detects an override by its declaring type. GetType gives the runtime subclass, and GetMethod
  /// with the exact parameter types finds the most derived declaration. IsSubclassOf is false for
  /// IFightMatchListener itself. Example: a subclass overriding onStop yields that subclass as
  /// DeclaringType, so the result is true; for a handler it does not override, DeclaringType is
  /// IFightMatchListener and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IFightMatchListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback signature starts with the native listener pointer, then the raw match pointer,
  /// then the event's value arguments. Each one must line up with the handler and swigMethodTypes
  /// entry of the same index.
  /// </summary>
  public delegate void SwigDelegateIFightMatchListener_0(IntPtr pObj, IntPtr pFightMatch, int ErrorCode);
  public delegate void SwigDelegateIFightMatchListener_1(IntPtr pObj, IntPtr pFightMatch, int ErrorCode);
  public delegate void SwigDelegateIFightMatchListener_2(IntPtr pObj, IntPtr pFightMatch, int ErrorCode);
  public delegate void SwigDelegateIFightMatchListener_3(IntPtr pObj, IntPtr pFightMatch, int ErrorCode);
  public delegate void SwigDelegateIFightMatchListener_4(IntPtr pObj, IntPtr pFightMatch);
  public delegate void SwigDelegateIFightMatchListener_5(IntPtr pObj, IntPtr pFightMatch);
  public delegate void SwigDelegateIFightMatchListener_6(IntPtr pObj, IntPtr pFightMatch);
  public delegate void SwigDelegateIFightMatchListener_7(IntPtr pObj, IntPtr pFightMatch, bool IsValid);
  public delegate void SwigDelegateIFightMatchListener_8(IntPtr pObj, IntPtr pFightMatch, int UserId);
  public delegate void SwigDelegateIFightMatchListener_9(IntPtr pObj, IntPtr pFightMatch, int UserId);
  public delegate void SwigDelegateIFightMatchListener_10(IntPtr pObj, IntPtr pFightMatch);

  /// <summary>
  /// This attribute lets ahead-of-time compiled runtimes emit a native-callable entry for the
  /// method. Its delegate type must be the one passed for the same index.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_0))]
  private void SwigDirectoronStart(IntPtr pObj, IntPtr pFightMatch, int ErrorCode) {
    // The match pointer is wrapped with false, like the non-owning wrappers elsewhere in this
    // code. pObj is ignored because the instance is already known.
    onStart(new IFightMatch(pFightMatch, false), ErrorCode);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_1))]
  private void SwigDirectoronStop(IntPtr pObj, IntPtr pFightMatch, int ErrorCode) {
    onStop(new IFightMatch(pFightMatch, false), ErrorCode);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_2))]
  private void SwigDirectoronAccept(IntPtr pObj, IntPtr pFightMatch, int ErrorCode) {
    onAccept(new IFightMatch(pFightMatch, false), ErrorCode);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_3))]
  private void SwigDirectoronReject(IntPtr pObj, IntPtr pFightMatch, int ErrorCode) {
    onReject(new IFightMatch(pFightMatch, false), ErrorCode);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_4))]
  private void SwigDirectoronNotifyStart(IntPtr pObj, IntPtr pFightMatch) {
    onNotifyStart(new IFightMatch(pFightMatch, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_5))]
  private void SwigDirectoronNotifyStop(IntPtr pObj, IntPtr pFightMatch) {
    onNotifyStop(new IFightMatch(pFightMatch, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_6))]
  private void SwigDirectoronNotifySuccess(IntPtr pObj, IntPtr pFightMatch) {
    onNotifySuccess(new IFightMatch(pFightMatch, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_7))]
  private void SwigDirectoronNotifyDissolve(IntPtr pObj, IntPtr pFightMatch, bool IsValid) {
    onNotifyDissolve(new IFightMatch(pFightMatch, false), IsValid);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_8))]
  private void SwigDirectoronNotifyAcceptedBy(IntPtr pObj, IntPtr pFightMatch, int UserId) {
    onNotifyAcceptedBy(new IFightMatch(pFightMatch, false), UserId);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_9))]
  private void SwigDirectoronNotifyRejectedBy(IntPtr pObj, IntPtr pFightMatch, int UserId) {
    onNotifyRejectedBy(new IFightMatch(pFightMatch, false), UserId);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightMatchListener_10))]
  private void SwigDirectoronNotifyStat(IntPtr pObj, IntPtr pFightMatch) {
    onNotifyStat(new IFightMatch(pFightMatch, false));
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup. Each must exactly match the signature of the
  /// handler with the same index, or GetMethod finds nothing. For example, swigMethodTypes7 is
  /// IFightMatch, bool for onNotifyDissolve.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(IFightMatch) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(IFightMatch) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(IFightMatch) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(IFightMatch), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(IFightMatch), typeof(int) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(IFightMatch) };
}

}
