/*
 * Wraps native web-form objects and a family of int-keyed value objects in managed types that hold
 * a raw native pointer plus an ownership flag, forwarding their operations through
 * JalvoLiaCorePINVOKE. IWebForm forwards opening, closing, JavaScript calls and handler or
 * listener registration to the native form, and after several of these calls rethrows any
 * exception the native side left pending. IWebFormJsHandler and IWebFormListener work in the other
 * direction: when constructed, they hand native code a delegate for each method a subclass
 * overrides, so native events reach those overrides with a non-owning IWebForm. The IntKey structs
 * share one shape: create an owned native object from a key, read its key and value type, and
 * release it with SetNull.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A value type, so a default instance has a zero handle: IsNull is then true and SetNull does
/// nothing.
/// </summary>
public struct IWebForm {
  /// <summary>
  /// The HandleRef is built with a null wrapper, so it keeps no managed object alive during calls;
  /// only the pointer value matters.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// True only when this instance must delete the native object; SetNull clears it before deleting
  /// so the delete runs at most once per instance.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Callbacks pass false here, so a form wrapped from a native callback is never deleted by
  /// SetNull on the managed side.
  /// </summary>
  internal IWebForm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Trace: for an owned, non-null form, the flag is cleared, the native delete runs, and the
  /// handle becomes zero. A second call then sees IsNull and returns. For an unowned form, only the
  /// handle is cleared and the native object remains.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IWebForm(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  /// <summary>
  /// No null mapping is needed because a struct cannot be null; a default instance simply yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IWebForm obj) {
    return obj.swigCPtr;
  }
  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_uninit(swigCPtr);
  }

  /// <summary>
  /// After the native call returns, a pending native exception is taken and rethrown, so failures
  /// surface at this call site rather than later.
  /// </summary>
  public void open(int Left, int Top, int Width, int Height, string Url) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_open__SWIG_0(swigCPtr, Left, Top, Width, Height, Url);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the size and Url, and goes to a separate native entry point from the positioned
  /// overload, with the same pending-exception check.
  /// </summary>
  public void open(int Width, int Height, string Url) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_open__SWIG_1(swigCPtr, Width, Height, Url);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void close() {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_close(swigCPtr);
  }

  /// <summary>
  /// The exception check runs before returning, so when the native side failed the caller gets the
  /// exception instead of ret.
  /// </summary>
  public string callJs(string Function, string Params) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IWebForm_callJs(swigCPtr, Function, Params);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handlers are keyed by the Function name, which removeJsHandler takes to undo this. A null
  /// pHandler is sent as a zero pointer through getCPtr.
  /// </summary>
  public void addJsHandler(string Function, IWebFormJsHandler pHandler) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_addJsHandler(swigCPtr, Function, IWebFormJsHandler.getCPtr(pHandler));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeJsHandler(string Function) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_removeJsHandler(swigCPtr, Function);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearJsHandlers() {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_clearJsHandlers(swigCPtr);
  }

  /// <summary>
  /// A null listener reaches native code as a zero pointer, because IWebFormListener.getCPtr maps
  /// null to IntPtr.Zero.
  /// </summary>
  public void registerListener(IWebFormListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_registerListener(swigCPtr, IWebFormListener.getCPtr(pListener));
  }

  public void unregisterListener(IWebFormListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IWebForm_unregisterListener(swigCPtr, IWebFormListener.getCPtr(pListener));
  }

}
/// <summary>
/// The native counterpart calls back into onCall when a subclass overrides it; Dispose or the
/// finalizer deletes the native object when this wrapper owns it.
/// </summary>
public class IWebFormJsHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal IWebFormJsHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a native handler owned by this wrapper and then connects callbacks. The connection
  /// must come after the chained constructor, because it passes swigCPtr, which that constructor
  /// sets.
  /// </summary>
  public IWebFormJsHandler() : this(JalvoLiaCorePINVOKE.CSharp_new_IWebFormJsHandler(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  /// <summary>
  /// Maps null to a zero handle so callers can pass a missing handler to native code.
  /// </summary>
  internal static HandleRef getCPtr(IWebFormJsHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Routes to Dispose, so an owned native object is still deleted if the user never disposes
/// explicitly.
/// </summary>
~IWebFormJsHandler() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against other Dispose calls on the same object. After
  /// the first call the handle is zero, so a second Dispose only repeats SuppressFinalize, and the
  /// finalizer no longer runs.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IWebFormJsHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The base body forwards to native onCall. A subclass override also receives calls that start on
  /// the native side, through the delegate connected at construction.
  /// </summary>
  public virtual string onCall(IWebForm pWebForm, string Params) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IWebFormJsHandler_onCall(swigCPtr, IWebForm.getCPtr(pWebForm), Params);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Matches the native callback: the object pointer, the raw form pointer and the parameter
  /// string, returning the result string.
  /// </summary>
  public delegate string SwigDelegateIWebFormJsHandler_0(IntPtr pObj, IntPtr pWebForm, string Params);

  /// <summary>
  /// The delegate is created only when a subclass declares onCall(IWebForm, string); otherwise null
  /// is passed for that slot. The first argument is always a zero pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onCall", swigMethodTypes0)) swigDelegate0 = new SwigDelegateIWebFormJsHandler_0(SwigDirectoronCall);
    IntPtr iPtr = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IWebFormJsHandler_director_connect(iPtr, swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type. Example: for
  /// MyHandler : IWebFormJsHandler overriding onCall, DeclaringType is MyHandler, so the result is
  /// true; for a plain IWebFormJsHandler it is the base type itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IWebFormJsHandler));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The attribute marks this method as a native callback target for ahead-of-time compiled
  /// runtimes. It wraps the form pointer without ownership and dispatches to the virtual onCall, so
  /// the override's string goes back to native code; pObj is not used.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIWebFormJsHandler_0))]
  private string SwigDirectoronCall(IntPtr pObj, IntPtr pWebForm, string Params) {                                                                                                                                 
    return onCall(new IWebForm(pWebForm, false), Params);                                                                                                                                       
  }

  /// <summary>
  /// Held in a field so the delegate stays reachable while native code keeps its function pointer;
  /// a collected delegate would leave that pointer invalid.
  /// </summary>
  private SwigDelegateIWebFormJsHandler_0 swigDelegate0;

  /// <summary>
  /// The exact parameter list used to find the onCall overload in a subclass.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IWebForm), typeof(string) };
}
/// <summary>
/// Receives form open and close notifications. It keeps its own pointer, while the base class is
/// given the upcast pointer to the same object.
/// </summary>
public class IWebFormListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// Each level stores its own view of the same native object, so calls made at this level use the
  /// listener pointer.
  /// </summary>
  internal IWebFormListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IWebFormListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates an owned native listener and then connects the overridden callbacks, in the same order
  /// as the JS handler.
  /// </summary>
  public IWebFormListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IWebFormListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IWebFormListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

~IWebFormListener() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited here. It is cleared before the listener-level delete, and
  /// base.Dispose runs last, still inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IWebFormListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass declares onBeforeOpen, the native entry named SwigExplicit is used; otherwise
  /// the plain virtual entry is used. The choice is made by reflection on each call.
  /// </summary>
  public virtual void onBeforeOpen(IWebForm pWebForm) {
    if (SwigDerivedClassHasMethod("onBeforeOpen", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onBeforeOpenSwigExplicitIWebFormListener(swigCPtr, IWebForm.getCPtr(pWebForm));
    else JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onBeforeOpen(swigCPtr, IWebForm.getCPtr(pWebForm));
  }

  /// <summary>
  /// Same two-way choice as onBeforeOpen, tested against swigMethodTypes1.
  /// </summary>
  public virtual void onAfterOpen(IWebForm pWebForm) {
    if (SwigDerivedClassHasMethod("onAfterOpen", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onAfterOpenSwigExplicitIWebFormListener(swigCPtr, IWebForm.getCPtr(pWebForm));
    else JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onAfterOpen(swigCPtr, IWebForm.getCPtr(pWebForm));
  }

  /// <summary>
  /// Same two-way choice, tested against swigMethodTypes2.
  /// </summary>
  public virtual void onAfterClose(IWebForm pWebForm) {
    if (SwigDerivedClassHasMethod("onAfterClose", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onAfterCloseSwigExplicitIWebFormListener(swigCPtr, IWebForm.getCPtr(pWebForm));
    else JalvoLiaCorePINVOKE.CSharp_IWebFormListener_onAfterClose(swigCPtr, IWebForm.getCPtr(pWebForm));
  }
  /// <summary>
  /// The three signatures are identical, but each event gets its own delegate type and native
  /// callback slot.
  /// </summary>
  public delegate void SwigDelegateIWebFormListener_0(IntPtr pObj, IntPtr pWebForm);
  public delegate void SwigDelegateIWebFormListener_1(IntPtr pObj, IntPtr pWebForm);
  public delegate void SwigDelegateIWebFormListener_2(IntPtr pObj, IntPtr pWebForm);

  /// <summary>
  /// Each event is checked separately. Example: a subclass that overrides only onAfterOpen gets
  /// swigDelegate1 set, while swigDelegate0 and swigDelegate2 stay null. The delegates are passed
  /// in the same order as the native parameters.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onBeforeOpen", swigMethodTypes0)) swigDelegate0 = new SwigDelegateIWebFormListener_0(SwigDirectoronBeforeOpen);
    if (SwigDerivedClassHasMethod("onAfterOpen", swigMethodTypes1)) swigDelegate1 = new SwigDelegateIWebFormListener_1(SwigDirectoronAfterOpen);
    if (SwigDerivedClassHasMethod("onAfterClose", swigMethodTypes2)) swigDelegate2 = new SwigDelegateIWebFormListener_2(SwigDirectoronAfterClose);
    IntPtr iPtr = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IWebFormListener_director_connect(iPtr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// The same reflection test as in the JS handler, but compared against IWebFormListener.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IWebFormListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the form pointer without ownership and calls the virtual onBeforeOpen, so the subclass
  /// override runs.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIWebFormListener_0))]
  private void SwigDirectoronBeforeOpen(IntPtr pObj, IntPtr pWebForm) {                                                                                                                                 
    onBeforeOpen(new IWebForm(pWebForm, false));                                                                                                                                       
  }

  /// <summary>
  /// Same dispatch as the before-open callback, for onAfterOpen.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIWebFormListener_1))]
  private void SwigDirectoronAfterOpen(IntPtr pObj, IntPtr pWebForm) {                                                                                                                                 
    onAfterOpen(new IWebForm(pWebForm, false));                                                                                                                                       
  }

  /// <summary>
  /// Same dispatch, for onAfterClose.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIWebFormListener_2))]
  private void SwigDirectoronAfterClose(IntPtr pObj, IntPtr pWebForm) {                                                                                                                                 
    onAfterClose(new IWebForm(pWebForm, false));                                                                                                                                       
  }

  /// <summary>
  /// These three fields keep the delegates reachable for as long as native code may call them.
  /// </summary>
  private SwigDelegateIWebFormListener_0 swigDelegate0;

  private SwigDelegateIWebFormListener_1 swigDelegate1;

  private SwigDelegateIWebFormListener_2 swigDelegate2;

  /// <summary>
  /// All three arrays hold the single IWebForm parameter; each is paired with one event name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IWebForm) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IWebForm) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IWebForm) };
}
/// <summary>
/// An owned native object keyed by an int. The same pattern repeats in each IntKey struct below:
/// there is no finalizer, so SetNull is the only release.
/// </summary>
public struct IntKeyBool {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates the native object from Key and takes ownership; the caller must call SetNull to free
  /// it.
  /// </summary>
  public IntKeyBool(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyBool__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Frees only when owned, then zeroes the handle; a repeat call is a no-op.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyBool(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyBool obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyBool_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns its native object, so each result needs its own SetNull.
  /// </summary>
  public IntKeyBool getKeyWithIndex(int Index) {
    IntKeyBool ret = new IntKeyBool(JalvoLiaCorePINVOKE.CSharp_IntKeyBool_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// A plain cast with no range check, so a native value without a named EValueType member passes
  /// through as an unnamed enum value.
  /// </summary>
  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyBool_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The double-valued variant of the same int-keyed pattern, with its own native entry points.
/// </summary>
public struct IntKeyDouble {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Ownership comes from passing true, so SetNull on this instance deletes the native object.
  /// </summary>
  public IntKeyDouble(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyDouble__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyDouble(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyDouble obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyDouble_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a separately owned object that must be released on its own.
  /// </summary>
  public IntKeyDouble getKeyWithIndex(int Index) {
    IntKeyDouble ret = new IntKeyDouble(JalvoLiaCorePINVOKE.CSharp_IntKeyDouble_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyDouble_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The float-valued variant; its members mirror IntKeyBool.
/// </summary>
public struct IntKeyFloat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned from creation; release it with SetNull.
  /// </summary>
  public IntKeyFloat(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyFloat__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyFloat(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyFloat obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyFloat_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result owns a new native object, independent of this one.
  /// </summary>
  public IntKeyFloat getKeyWithIndex(int Index) {
    IntKeyFloat ret = new IntKeyFloat(JalvoLiaCorePINVOKE.CSharp_IntKeyFloat_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyFloat_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The int-valued variant of the pattern.
/// </summary>
public struct IntKeyInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyInt(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyInt__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Trace: for an owned instance, the first call deletes and zeroes; any later call sees IsNull
  /// and returns.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyInt(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyInt obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyInt_getKey(swigCPtr);
    return ret;
  }

  public IntKeyInt getKeyWithIndex(int Index) {
    IntKeyInt ret = new IntKeyInt(JalvoLiaCorePINVOKE.CSharp_IntKeyInt_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyInt_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The container variant with int values, still keyed by an int.
/// </summary>
public struct IntKeyIntContainer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyIntContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyIntContainer(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyIntContainer__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyIntContainer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyIntContainer obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyIntContainer_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper that needs its own SetNull.
  /// </summary>
  public IntKeyIntContainer getKeyWithIndex(int Index) {
    IntKeyIntContainer ret = new IntKeyIntContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyIntContainer_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyIntContainer_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The short-valued variant.
/// </summary>
public struct IntKeyShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Key is an int here too; only the value type differs between these structs.
  /// </summary>
  public IntKeyShort(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyShort__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyShort obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyShort_getKey(swigCPtr);
    return ret;
  }

  public IntKeyShort getKeyWithIndex(int Index) {
    IntKeyShort ret = new IntKeyShort(JalvoLiaCorePINVOKE.CSharp_IntKeyShort_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyShort_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The container variant with string values.
/// </summary>
public struct IntKeyStrContainer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyStrContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyStrContainer(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyStrContainer__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyStrContainer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyStrContainer obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyStrContainer_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a separately owned wrapper.
  /// </summary>
  public IntKeyStrContainer getKeyWithIndex(int Index) {
    IntKeyStrContainer ret = new IntKeyStrContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyStrContainer_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyStrContainer_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The string-valued variant.
/// </summary>
public struct IntKeyString {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyString(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyString__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyString obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyString_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result must be released separately from this instance.
  /// </summary>
  public IntKeyString getKeyWithIndex(int Index) {
    IntKeyString ret = new IntKeyString(JalvoLiaCorePINVOKE.CSharp_IntKeyString_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyString_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The unsigned-int-valued variant; Key and getKey still use int.
/// </summary>
public struct IntKeyUInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyUInt(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyUInt__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Zeroes the handle whether or not it owned the object, so IsNull is true afterwards.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyUInt(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyUInt obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyUInt_getKey(swigCPtr);
    return ret;
  }

  public IntKeyUInt getKeyWithIndex(int Index) {
    IntKeyUInt ret = new IntKeyUInt(JalvoLiaCorePINVOKE.CSharp_IntKeyUInt_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyUInt_getValueType(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The unsigned-short-valued variant, the last of the int-keyed structs.
/// </summary>
public struct IntKeyUShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyUShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyUShort(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyUShort__SWIG_1(Key), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyUShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(IntKeyUShort obj) {
    return obj.swigCPtr;
  }
  public int getKey() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyUShort_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper, like the other IntKey variants.
  /// </summary>
  public IntKeyUShort getKeyWithIndex(int Index) {
    IntKeyUShort ret = new IntKeyUShort(JalvoLiaCorePINVOKE.CSharp_IntKeyUShort_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast unchecked to EValueType.
  /// </summary>
  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyUShort_getValueType(swigCPtr);
    return ret;
  }

}

}
