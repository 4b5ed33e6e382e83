/*
 * Lets a managed subclass act as a native element-definition visitor. The public constructor
 * creates and owns a native visitor, then connects it to a delegate for onAccept when a subclass
 * overrides that method, so native code can call back into the override. Dispose, or the finalizer
 * that calls it, deletes the owned native object at most once.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public class IElementDefineVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal IElementDefineVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Constructed with ownership set to true, so Dispose later deletes this native visitor.
  /// </summary>
  public IElementDefineVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IElementDefineVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(IElementDefineVisitor obj) {
    // A null visitor maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElementDefineVisitor() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from deleting twice; ownership is cleared before the
  /// delete, and the handle is zeroed even for wrappers that do not own it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IElementDefineVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool onAccept(IElementDefine ElementDefine) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementDefineVisitor_onAccept(swigCPtr, IElementDefine.getCPtr(ElementDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Reflection looks up onAccept(IElementDefine) on the runtime type; if only this base class
    // declares it, the delegate stays null and null is passed to native.
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIElementDefineVisitor_0(SwigDirectoronAccept);
    global::System.IntPtr classType = global::System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IElementDefineVisitor_director_connect(classType, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IElementDefineVisitor));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIElementDefineVisitor_0))]
  private bool SwigDirectoronAccept(global::System.IntPtr pObj, global::System.IntPtr ElementDefine) {
    return onAccept(new IElementDefine(ElementDefine, false));
  }

  public delegate bool SwigDelegateIElementDefineVisitor_0(global::System.IntPtr pObj, global::System.IntPtr ElementDefine);

  /// <summary>
  /// Kept in a field so the delegate lives as long as this object while native code holds its
  /// function pointer.
  /// </summary>
  private SwigDelegateIElementDefineVisitor_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IElementDefine) };
}

}
