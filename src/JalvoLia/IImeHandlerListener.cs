/*
 * Lets managed code handle three input-method callbacks, onEnter, onLeave and onInput, by
 * subclassing this listener and overriding any of them. The public constructor creates the native
 * listener and then calls SwigDirectorConnect. That method checks each method separately for an
 * override and connects a delegate only for the ones overridden. Native callbacks come in through
 * the SwigDirector methods, which wrap the handler pointer without taking ownership and call the
 * virtual method. Dispose, which the finalizer also runs, deletes the native listener once when
 * this wrapper owns it.
 */
namespace JalvoLia
{
using System;

public class IImeHandlerListener : BaseListener {
  /// <summary>
  /// Handle of the derived native type; the base class holds the upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IImeHandlerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IImeHandlerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IImeHandlerListener(), true) {
    SwigDirectorConnect();
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IImeHandlerListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImeHandlerListener() {
    Dispose();
  }

  /// <summary>
  /// Clearing the handle inside the lock means a later call, such as the finalizer after an
  /// explicit Dispose, skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IImeHandlerListener(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onEnter(IImeHandler pImeHandler) {
    // An override gets the explicit native entry point; otherwise the ordinary one is called.
    // onLeave and onInput below choose the same way.
    if (SwigDerivedClassHasMethod("onEnter", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onEnterSwigExplicitIImeHandlerListener(swigCPtr, IImeHandler.getCPtr(pImeHandler)); else JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onEnter(swigCPtr, IImeHandler.getCPtr(pImeHandler));
  }

  public virtual void onLeave(IImeHandler pImeHandler) {
    if (SwigDerivedClassHasMethod("onLeave", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onLeaveSwigExplicitIImeHandlerListener(swigCPtr, IImeHandler.getCPtr(pImeHandler)); else JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onLeave(swigCPtr, IImeHandler.getCPtr(pImeHandler));
  }

  public virtual void onInput(IImeHandler pImeHandler) {
    if (SwigDerivedClassHasMethod("onInput", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onInputSwigExplicitIImeHandlerListener(swigCPtr, IImeHandler.getCPtr(pImeHandler)); else JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_onInput(swigCPtr, IImeHandler.getCPtr(pImeHandler));
  }

  /// <summary>
  /// A worked case: a subclass that overrides only onInput leaves swigDelegate0 and swigDelegate1
  /// null and sets swigDelegate2. All three are passed in order, so native code receives null for
  /// the first two slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onEnter", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIImeHandlerListener_0(SwigDirectoronEnter);
    if (SwigDerivedClassHasMethod("onLeave", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIImeHandlerListener_1(SwigDirectoronLeave);
    if (SwigDerivedClassHasMethod("onInput", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIImeHandlerListener_2(SwigDirectoronInput);
    IntPtr tempDirectorListener = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IImeHandlerListener_director_connect(tempDirectorListener, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// GetMethod matches the exact parameter types, and the result is true only when the matched
  /// method is declared in a subclass of IImeHandlerListener.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IImeHandlerListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIImeHandlerListener_0))]
  private void SwigDirectoronEnter(IntPtr pObj, IntPtr pImeHandler) {
    onEnter(new IImeHandler(pImeHandler, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIImeHandlerListener_1))]
  private void SwigDirectoronLeave(IntPtr pObj, IntPtr pImeHandler) {
    onLeave(new IImeHandler(pImeHandler, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIImeHandlerListener_2))]
  private void SwigDirectoronInput(IntPtr pObj, IntPtr pImeHandler) {
    onInput(new IImeHandler(pImeHandler, false));
  }

  public delegate void SwigDelegateIImeHandlerListener_0(IntPtr pObj, IntPtr pImeHandler);
  public delegate void SwigDelegateIImeHandlerListener_1(IntPtr pObj, IntPtr pImeHandler);
  public delegate void SwigDelegateIImeHandlerListener_2(IntPtr pObj, IntPtr pImeHandler);

  /// <summary>
  /// Stored in fields so each delegate stays reachable for as long as native code may call its
  /// function pointer.
  /// </summary>
  private SwigDelegateIImeHandlerListener_0 swigDelegate0;
  private SwigDelegateIImeHandlerListener_1 swigDelegate1;
  private SwigDelegateIImeHandlerListener_2 swigDelegate2;

  /// <summary>
  /// The three arrays are identical; each one selects the one-parameter overload for its own method
  /// in SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(IImeHandler)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(IImeHandler)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(IImeHandler)};
}

}
