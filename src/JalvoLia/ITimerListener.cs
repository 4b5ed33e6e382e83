/*
 * Exposes a native timer listener to C# so that a subclass can receive onTimer calls. Construction
 * creates and owns the native object, then registers a delegate only if a subclass overrides
 * onTimer, which is found by reflection. Native calls arrive through that delegate with their
 * pointers wrapped without ownership. Dispose deletes the native object at most once.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class ITimerListener : BaseListener {
  /// <summary>
  /// The base class keeps the upcast pointer, and this class keeps the original pointer for its own
  /// delete.
  /// </summary>
  internal ITimerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ITimerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ITimerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ITimerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(ITimerListener obj) {
    // A null listener is mapped to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimerListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting, so a later finalizer call or repeated Dispose
          // never frees the object again.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ITimerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onTimer(ITimer pTimer, SWIGTYPE_p_int Reserve) {
    JalvoLiaCorePINVOKE.CSharp_ITimerListener_onTimer(swigCPtr, ITimer.getCPtr(pTimer), SWIGTYPE_p_int.getCPtr(Reserve));
    // Any exception left pending by the native layer is rethrown here, so errors show up in the C#
    // caller.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onTimer", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateITimerListener_0(SwigDirectoronTimer);
    // When onTimer is not overridden, swigDelegate0 is null and is passed as null.
    JalvoLiaCorePINVOKE.CSharp_ITimerListener_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This is true only if the onTimer overload with these parameter types is declared in a
    // subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ITimerListener));
    return hasDerivedMethod;
  }

  [MonoPInvokeCallback(typeof(SwigDelegateITimerListener_0))]
  private void SwigDirectoronTimer(IntPtr pObj, IntPtr pTimer, IntPtr Reserve) {
    // Both wrappers are created without ownership, so the native timer and Reserve are never freed
    // from here.
    onTimer(new ITimer(pTimer, false), new SWIGTYPE_p_int(Reserve, false));
  }

  public delegate void SwigDelegateITimerListener_0(IntPtr pObj, IntPtr pTimer, IntPtr Reserve);

  private HandleRef swigCPtr;
  private SwigDelegateITimerListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ITimer), typeof(SWIGTYPE_p_int) };
}

}
