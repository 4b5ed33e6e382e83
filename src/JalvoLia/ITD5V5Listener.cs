/*
 * Exposes a native listener object to C# so that a subclass can receive two callbacks, on start
 * and on fight completion. The public constructor creates the native object and owns it, then
 * registers delegates only for the callbacks the subclass overrides, which it finds by reflection.
 * When the native side calls a delegate, the raw pointers are wrapped without ownership and passed
 * to the virtual method. Dispose frees the native object at most once and can be reached either
 * directly or from the finalizer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class ITD5V5Listener : BaseListener {
  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original pointer in its
  /// own handle so that it can delete through its own entry.
  /// </summary>
  internal ITD5V5Listener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ITD5V5Listener() : this(JalvoLiaCorePINVOKE.CSharp_new_ITD5V5Listener(), true) {
    // Connecting has to come after the native object exists, because the delegates are registered
    // against swigCPtr.
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener becomes a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef getCPtr(ITD5V5Listener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITD5V5Listener() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from running this body at the same
    // time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the ownership flag before the delete means a second Dispose, for example from
          // the finalizer after an explicit call, never deletes the object again.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ITD5V5Listener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onNotifyStart(ITD5V5 pTD5V5, int ErrorCode) {
    // If a subclass overrides this method, the explicit entry is used, and otherwise the plain
    // native entry is used.
    if (SwigDerivedClassHasMethod("onNotifyStart", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_onNotifyStartSwigExplicitITD5V5Listener(swigCPtr, ITD5V5.getCPtr(pTD5V5), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_onNotifyStart(swigCPtr, ITD5V5.getCPtr(pTD5V5), ErrorCode);
  }

  public virtual void onFightCompleted(ITD5V5 pTD5V5, IMap pIMap) {
    if (SwigDerivedClassHasMethod("onFightCompleted", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_onFightCompletedSwigExplicitITD5V5Listener(swigCPtr, ITD5V5.getCPtr(pTD5V5), IMap.getCPtr(pIMap));
    else
      JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_onFightCompleted(swigCPtr, ITD5V5.getCPtr(pTD5V5), IMap.getCPtr(pIMap));
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onNotifyStart", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateITD5V5Listener_0(SwigDirectoronNotifyStart);
    if (SwigDerivedClassHasMethod("onFightCompleted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateITD5V5Listener_1(SwigDirectoronFightCompleted);
    // A delegate stays null when its callback is not overridden, so the native side receives null
    // for that slot.
    JalvoLiaCorePINVOKE.CSharp_ITD5V5Listener_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This is true only when the matching method is declared in a subclass. For example, if a
    // subclass overrides only onNotifyStart, the result is true for onNotifyStart and false for
    // onFightCompleted.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ITD5V5Listener));
    return hasDerivedMethod;
  }

  [MonoPInvokeCallback(typeof(SwigDelegateITD5V5Listener_0))]
  private void SwigDirectoronNotifyStart(IntPtr pObj, IntPtr pTD5V5, int ErrorCode) {
    // The wrapper is created without ownership, so disposing it never frees the object the native
    // side passed in.
    onNotifyStart(new ITD5V5(pTD5V5, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateITD5V5Listener_1))]
  private void SwigDirectoronFightCompleted(IntPtr pObj, IntPtr pTD5V5, IntPtr pIMap) {
    onFightCompleted(new ITD5V5(pTD5V5, false), new IMap(pIMap, false));
  }

  public delegate void SwigDelegateITD5V5Listener_0(IntPtr pObj, IntPtr pTD5V5, int ErrorCode);
  public delegate void SwigDelegateITD5V5Listener_1(IntPtr pObj, IntPtr pTD5V5, IntPtr pIMap);

  private HandleRef swigCPtr;
  /// <summary>
  /// Storing the delegates in fields keeps them reachable for as long as this wrapper is alive.
  /// </summary>
  private SwigDelegateITD5V5Listener_0 swigDelegate0;
  private SwigDelegateITD5V5Listener_1 swigDelegate1;

  /// <summary>
  /// These exact parameter lists let the reflection lookup choose the right overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ITD5V5), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ITD5V5), typeof(IMap) };
}

}
