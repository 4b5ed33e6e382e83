/*
 * Lets C# code receive account events from the native core through SWIG directors. The public
 * constructor creates an owned native listener and calls SwigDirectorConnect, which gives native
 * code a delegate for each event a subclass overrides. When native code calls one, the matching
 * SwigDirector method wraps the raw pointers as non-owning values and calls the virtual method.
 * Calling a virtual method from C# goes the other way, into native code. Dispose, whether called
 * directly or from the finalizer, deletes the native object at most once if it is owned, then
 * disposes the base.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IAccountListener : BaseListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer that the native upcast returns for the BaseListener part, while
  /// this class keeps the original pointer for its own calls.
  /// </summary>
  internal IAccountListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IAccountListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Ownership is true here, so Dispose deletes the native listener. SwigDirectorConnect runs after
  /// the native object exists because it passes swigCPtr.
  /// </summary>
  public IAccountListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IAccountListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, which IAccount.registerListener and
  /// unregisterListener rely on.
  /// </summary>
  internal static HandleRef getCPtr(IAccountListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose suppresses finalization, so this runs only for listeners that were never disposed.
  /// </summary>
  ~IAccountListener() {
    Dispose();
  }

  public override void Dispose() {
    // The lock, together with the ownership flag cleared before the delete call, makes repeated
    // Dispose calls delete the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IAccountListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After this, the finalizer will not call Dispose again. base.Dispose runs once this class's
      // handle is already zeroed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When the runtime type overrides this method, the SwigExplicit native entry is called;
  /// otherwise the plain one is. Native code would route the plain entry back through the director
  /// to the override, so a subclass calling base.onAccountBeginLogin would loop into itself.
  /// </summary>
  public virtual void onAccountBeginLogin(IAccount pClientAccount, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onAccountBeginLogin", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountBeginLoginSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountBeginLogin(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  /// <summary>
  /// Same dispatch as onAccountBeginLogin, looked up with swigMethodTypes1. Each event method below
  /// does the same with its own type array.
  /// </summary>
  public virtual void onAccountLoginSuccess(IAccount pClientAccount, SWIGTYPE_p_int UserId) {
    if (SwigDerivedClassHasMethod("onAccountLoginSuccess", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLoginSuccessSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(UserId));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLoginSuccess(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(UserId));
  }

  public virtual void onAccountLoginFail(IAccount pClientAccount, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onAccountLoginFail", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLoginFailSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLoginFail(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  public virtual void onAccountLogout(IAccount pClientAccount, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onAccountLogout", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLogoutSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountLogout(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  /// <summary>
  /// Result is passed as a plain int rather than a wrapped pointer, which is why swigMethodTypes4
  /// lists typeof(int).
  /// </summary>
  public virtual void onAccountRegistFail(IAccount pClientAccount, int Result) {
    if (SwigDerivedClassHasMethod("onAccountRegistFail", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountRegistFailSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), Result);
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onAccountRegistFail(swigCPtr, IAccount.getCPtr(pClientAccount), Result);
  }

  public virtual void onQueryPlatformAccountCompleted(IAccount pClientAccount) {
    if (SwigDerivedClassHasMethod("onQueryPlatformAccountCompleted", swigMethodTypes5))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onQueryPlatformAccountCompletedSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onQueryPlatformAccountCompleted(swigCPtr, IAccount.getCPtr(pClientAccount));
  }

  public virtual void onNetworkDisconnect(IAccount pClientAccount, SWIGTYPE_p_int Result) {
    if (SwigDerivedClassHasMethod("onNetworkDisconnect", swigMethodTypes6))
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onNetworkDisconnectSwigExplicitIAccountListener(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Result));
    else
      JalvoLiaCorePINVOKE.CSharp_IAccountListener_onNetworkDisconnect(swigCPtr, IAccount.getCPtr(pClientAccount), SWIGTYPE_p_int.getCPtr(Result));
  }

  /// <summary>
  /// Only events overridden by the runtime type get a delegate; the rest stay null when passed to
  /// native code. For example, a subclass overriding only onAccountLogout sets swigDelegate3 and
  /// leaves the other six null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAccountBeginLogin", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIAccountListener_0(SwigDirectoronAccountBeginLogin);
    if (SwigDerivedClassHasMethod("onAccountLoginSuccess", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIAccountListener_1(SwigDirectoronAccountLoginSuccess);
    if (SwigDerivedClassHasMethod("onAccountLoginFail", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIAccountListener_2(SwigDirectoronAccountLoginFail);
    if (SwigDerivedClassHasMethod("onAccountLogout", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIAccountListener_3(SwigDirectoronAccountLogout);
    if (SwigDerivedClassHasMethod("onAccountRegistFail", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIAccountListener_4(SwigDirectoronAccountRegistFail);
    if (SwigDerivedClassHasMethod("onQueryPlatformAccountCompleted", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIAccountListener_5(SwigDirectoronQueryPlatformAccountCompleted);
    if (SwigDerivedClassHasMethod("onNetworkDisconnect", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIAccountListener_6(SwigDirectoronNetworkDisconnect);
    // A zero factory pointer goes to native code with this object's handle and the seven
    // delegates, in event order 0 to 6.
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IAccountListener_director_connect(factory, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types among the public and non-public instance
  /// methods of the runtime type. It answers true when the declaring type is a subclass of
  /// IAccountListener. For a plain IAccountListener, every lookup finds the declaration here, so
  /// all seven events answer false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an overridden virtual, the method found on the runtime type is declared by the subclass
    // that overrides it.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IAccountListener));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate void SwigDelegateIAccountListener_0(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve);
  public delegate void SwigDelegateIAccountListener_1(IntPtr pObj, IntPtr pClientAccount, IntPtr UserId);
  public delegate void SwigDelegateIAccountListener_2(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve);
  public delegate void SwigDelegateIAccountListener_3(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve);
  public delegate void SwigDelegateIAccountListener_4(IntPtr pObj, IntPtr pClientAccount, int Result);
  public delegate void SwigDelegateIAccountListener_5(IntPtr pObj, IntPtr pClientAccount);
  public delegate void SwigDelegateIAccountListener_6(IntPtr pObj, IntPtr pClientAccount, IntPtr Result);
  /// <summary>
  /// Keeping the delegates in fields keeps them reachable while native code holds their function
  /// pointers. A collected delegate would leave native code calling into freed memory.
  /// </summary>
  private SwigDelegateIAccountListener_0 swigDelegate0;
  private SwigDelegateIAccountListener_1 swigDelegate1;
  private SwigDelegateIAccountListener_2 swigDelegate2;
  private SwigDelegateIAccountListener_3 swigDelegate3;
  private SwigDelegateIAccountListener_4 swigDelegate4;
  private SwigDelegateIAccountListener_5 swigDelegate5;
  private SwigDelegateIAccountListener_6 swigDelegate6;

  /// <summary>
  /// These types must match onAccountBeginLogin's parameters exactly. Otherwise GetMethod returns
  /// null and reading DeclaringType throws.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IAccount), typeof(SWIGTYPE_p_int) };
  /// <summary>
  /// Marks the method as a native callback so that ahead-of-time compiled players can call it from
  /// native code.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_0))]
  private void SwigDirectoronAccountBeginLogin(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve) {
    // The IAccount is built with ownership false, so its SetNull never deletes the native account.
    onAccountBeginLogin(new IAccount(pClientAccount, false), new SWIGTYPE_p_int(Reserve, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(IAccount), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_1))]
  private void SwigDirectoronAccountLoginSuccess(IntPtr pObj, IntPtr pClientAccount, IntPtr UserId) {
    onAccountLoginSuccess(new IAccount(pClientAccount, false), new SWIGTYPE_p_int(UserId, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(IAccount), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_2))]
  private void SwigDirectoronAccountLoginFail(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve) {
    onAccountLoginFail(new IAccount(pClientAccount, false), new SWIGTYPE_p_int(Reserve, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(IAccount), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_3))]
  private void SwigDirectoronAccountLogout(IntPtr pObj, IntPtr pClientAccount, IntPtr Reserve) {
    onAccountLogout(new IAccount(pClientAccount, false), new SWIGTYPE_p_int(Reserve, false));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(IAccount), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_4))]
  private void SwigDirectoronAccountRegistFail(IntPtr pObj, IntPtr pClientAccount, int Result) {
    onAccountRegistFail(new IAccount(pClientAccount, false), Result);
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(IAccount) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_5))]
  private void SwigDirectoronQueryPlatformAccountCompleted(IntPtr pObj, IntPtr pClientAccount) {
    onQueryPlatformAccountCompleted(new IAccount(pClientAccount, false));
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(IAccount), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIAccountListener_6))]
  private void SwigDirectoronNetworkDisconnect(IntPtr pObj, IntPtr pClientAccount, IntPtr Result) {
    onNetworkDisconnect(new IAccount(pClientAccount, false), new SWIGTYPE_p_int(Result, false));
  }

  // ---- Director method handling ends here ----
}

}
