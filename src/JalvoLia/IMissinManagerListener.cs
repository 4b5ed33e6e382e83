/*
 * Delivers the native mission manager's take-award event to managed code through an overridable
 * onTakeAward method. The public constructor owns a new native listener and connects a delegate
 * only if a subclass overrides onTakeAward. Native code then calls that delegate, which wraps the
 * manager pointer without ownership and passes on the error code and mission name. Disposal,
 * including from the finalizer, deletes the owned native object under a lock.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class IMissinManagerListener : BaseListener {
  private HandleRef swigCPtr;
  private SwigDelegateIMissinManagerListener_0 swigDelegate0;

  internal IMissinManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IMissinManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IMissinManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IMissinManagerListener(), true) {
    // Connection happens only on this path, once the handle is set.
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IMissinManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMissinManagerListener() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the delete, and zeroing the handle afterwards, makes repeated
  /// Dispose calls harmless. The finalizer also ends up here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IMissinManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If a subclass overrides onTakeAward, the Explicit entry point is chosen; otherwise the
  /// ordinary one. Unlike the material listener, this method checks for a pending native exception
  /// after the call, for example one raised while passing MissionName.
  /// </summary>
  public virtual void onTakeAward(IMissionManager pMissionManager, int ErrorCode, string MissionName) {
    if (SwigDerivedClassHasMethod("onTakeAward", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IMissinManagerListener_onTakeAwardSwigExplicitIMissinManagerListener(swigCPtr, IMissionManager.getCPtr(pMissionManager), ErrorCode, MissionName);
    else
      JalvoLiaCorePINVOKE.CSharp_IMissinManagerListener_onTakeAward(swigCPtr, IMissionManager.getCPtr(pMissionManager), ErrorCode, MissionName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onTakeAward", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIMissinManagerListener_0(SwigDirectoronTakeAward);
    IntPtr tempPtr = new IntPtr();
    JalvoLiaCorePINVOKE.CSharp_IMissinManagerListener_director_connect(tempPtr, swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// The result is true only when the method found for these exact parameter types is declared in a
  /// subclass; the class's own method gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |
                                                                                    System.Reflection.BindingFlags.NonPublic |
                                                                                    System.Reflection.BindingFlags.Instance, null,
                                                                                    methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IMissinManagerListener));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateIMissinManagerListener_0(IntPtr pObj, IntPtr pMissionManager, int ErrorCode, string MissionName);

  [MonoPInvokeCallback(typeof(SwigDelegateIMissinManagerListener_0))]
  private void SwigDirectoronTakeAward(IntPtr pObj, IntPtr pMissionManager, int ErrorCode, string MissionName) {
    // The handler receives a non-owning IMissionManager, so it cannot free the manager.
    onTakeAward(new IMissionManager(pMissionManager, false), ErrorCode, MissionName);
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IMissionManager), typeof(int), typeof(string) };
}

}
