/*
 * Lets C# code serve as a native define visitor by overriding onAccept, which receives an instance
 * name and an element define and returns a bool to native code. The constructor creates and owns
 * the native visitor and registers a callback delegate only if the runtime type overrides
 * onAccept. Dispose deletes the native object at most once.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IEntityDefineVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntityDefineVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IEntityDefineVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IEntityDefineVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(IEntityDefineVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEntityDefineVisitor() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IEntityDefineVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// With an override present, the explicit native entry point is used, so base.onAccept inside an
  /// override does not call back into it. The string argument can leave a pending native exception,
  /// which is rethrown before the result is returned.
  /// </summary>
  public virtual bool onAccept(string InstanceName, IElementDefine pDefine) {
    bool ret = SwigDerivedClassHasMethod("onAccept", swigMethodTypes0) ? JalvoLiaCorePINVOKE.CSharp_IEntityDefineVisitor_onAcceptSwigExplicitIEntityDefineVisitor(swigCPtr, InstanceName, IElementDefine.getCPtr(pDefine)) : JalvoLiaCorePINVOKE.CSharp_IEntityDefineVisitor_onAccept(swigCPtr, InstanceName, IElementDefine.getCPtr(pDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEntityDefineVisitor_0(SwigDirectoronAccept);
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IEntityDefineVisitor_director_connect(factory, swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// The check is true only when onAccept(string, IElementDefine) is declared on a subclass. For a
  /// plain IEntityDefineVisitor it is declared on this class, so the check is false and
  /// swigDelegate0 stays null.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IEntityDefineVisitor));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate bool SwigDelegateIEntityDefineVisitor_0(IntPtr pObj, string InstanceName, IntPtr pDefine);
  /// <summary>
  /// Held in a field so the delegate stays alive as long as native code may call it.
  /// </summary>
  private SwigDelegateIEntityDefineVisitor_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(IElementDefine) };
  /// <summary>
  /// Native code calls this method; the define pointer is wrapped without ownership, and the
  /// override's bool is returned to the native caller.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityDefineVisitor_0))]
  private bool SwigDirectoronAccept(IntPtr pObj, string InstanceName, IntPtr pDefine) {
    return onAccept(InstanceName, new IElementDefine(pDefine, false));
  }

  // ---- Director method handling ends here ----
}

}
