/*
 * Lets managed code handle a gift manager's onTake callback, which carries an error code and a
 * description, by subclassing this listener. Construction creates the native listener and connects
 * a callback delegate only when the runtime type overrides onTake. Native calls to onTake then
 * arrive through SwigDirectoronTake, which wraps the manager pointer without taking ownership.
 * Dispose, which the finalizer also runs, deletes the native listener only when this wrapper owns
 * it.
 */
namespace JalvoLia
{
using System;

public class IGiftManagerListener : BaseListener {
  /// <summary>
  /// Handle of the derived native type, while the base class keeps the upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IGiftManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IGiftManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IGiftManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IGiftManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGiftManagerListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGiftManagerListener() {
    Dispose();
  }

  /// <summary>
  /// The zero-handle reset inside the lock means repeated calls delete the native object at most
  /// once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IGiftManagerListener(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onTake(IGiftManager pGiftManager, int ErrorCode, string Description) {
    // An override reaches the explicit native entry point and a plain listener reaches the
    // ordinary one. Either call can leave a pending native exception, which is then thrown here.
    if (SwigDerivedClassHasMethod("onTake", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IGiftManagerListener_onTakeSwigExplicitIGiftManagerListener(swigCPtr, IGiftManager.getCPtr(pGiftManager), ErrorCode, Description); else JalvoLiaCorePINVOKE.CSharp_IGiftManagerListener_onTake(swigCPtr, IGiftManager.getCPtr(pGiftManager), ErrorCode, Description);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onTake", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIGiftManagerListener_0(SwigDirectoronTake);
    IntPtr tempDirectorListener = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IGiftManagerListener_director_connect(tempDirectorListener, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A worked case: for a plain IGiftManagerListener, onTake is declared by the class itself,
    // which is not a subclass of itself, so the result is false and no delegate is connected.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IGiftManagerListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIGiftManagerListener_0))]
  private void SwigDirectoronTake(IntPtr pObj, IntPtr pGiftManager, int ErrorCode, string Description) {
    onTake(new IGiftManager(pGiftManager, false), ErrorCode, Description);
  }

  public delegate void SwigDelegateIGiftManagerListener_0(IntPtr pObj, IntPtr pGiftManager, int ErrorCode, string Description);

  private SwigDelegateIGiftManagerListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[]{typeof(IGiftManager), typeof(int), typeof(string)};
}

}
