/*
 * Lets managed code supply a per-message callback for native code to invoke. The public
 * constructor creates and owns a native visitor, and connects a delegate only when a subclass
 * overrides onAccept. Native calls then arrive in SwigDirectoronAccept, which wraps the message
 * pointer without ownership and returns the override's bool. It implements IDisposable itself
 * rather than deriving from BaseListener, so Dispose has no base cleanup to chain.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public class IChatMsgVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held so the delegate passed to native code stays reachable while this object lives. It stays
  /// null if onAccept is not overridden.
  /// </summary>
  private SwigDelegateIChatMsgVisitor_0 swigDelegate0;
  internal IChatMsgVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IChatMsgVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IChatMsgVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(IChatMsgVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IChatMsgVisitor() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      // The handle check and the cleared owner flag let a second Dispose pass without a second
      // native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IChatMsgVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool onAccept(IChatMsg pMsg) {
    // An overridden onAccept reaching here through base.onAccept takes the explicit entry point,
    // so the native side answers with its own version instead of calling back into managed code.
    bool ret = (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0)) ? JalvoLiaCorePINVOKE.CSharp_IChatMsgVisitor_onAcceptSwigExplicitIChatMsgVisitor(swigCPtr, IChatMsg.getCPtr(pMsg)) : JalvoLiaCorePINVOKE.CSharp_IChatMsgVisitor_onAccept(swigCPtr, IChatMsg.getCPtr(pMsg));
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIChatMsgVisitor_0(SwigDirectoronAccept);
    IntPtr dispatcher = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IChatMsgVisitor_director_connect(dispatcher, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds onAccept with parameter type IChatMsg on the runtime type. It reports an override when
    // that declaration comes from a subclass.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(IChatMsgVisitor)));
    return hasDerived;
  }

  public delegate bool SwigDelegateIChatMsgVisitor_0(IntPtr pObj, IntPtr pMsg);

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIChatMsgVisitor_0))]
  private bool SwigDirectoronAccept(IntPtr pObj, IntPtr pMsg) {
    // The message is wrapped without ownership, and the override's bool is returned to the native
    // caller unchanged.
    return onAccept(new IChatMsg(pMsg, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IChatMsg) };
}
}
