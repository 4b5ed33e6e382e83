/*
 * Lets managed code receive a native notify manager's onTakeClientLog callback by subclassing this
 * listener and overriding that method. The public constructor creates the native listener and then
 * calls SwigDirectorConnect. That method uses reflection to see whether the runtime type overrides
 * onTakeClientLog and, only if it does, gives native code a delegate that routes the callback back
 * to the override. Dispose, which the finalizer also runs, deletes the native listener when this
 * wrapper owns it.
 */
namespace JalvoLia
{
using System;

public class IGMNotifyManagerListener : BaseListener {
  /// <summary>
  /// Handle to the native object as this class's own type. The base class is given the upcast
  /// pointer in the internal constructor instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IGMNotifyManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IGMNotifyManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IGMNotifyManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IGMNotifyManagerListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener becomes a zero handle, so it can still be passed to native calls.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGMNotifyManagerListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMNotifyManagerListener() {
    Dispose();
  }

  /// <summary>
  /// The lock and the reset to a zero handle make a second call skip the native delete, for example
  /// the finalizer running after an explicit Dispose. swigCMemOwn is cleared before the delete
  /// happens.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IGMNotifyManagerListener(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The choice depends on whether the runtime type declares an override. If it does, the explicit
  /// native entry point is called, so a base call from the override reaches the native
  /// implementation. Otherwise the ordinary native entry point is used.
  /// </summary>
  public virtual void onTakeClientLog(IGMNotifyManager pGMNotifyManager, int ErrorCode, int DestUserId) {
    if (SwigDerivedClassHasMethod("onTakeClientLog", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IGMNotifyManagerListener_onTakeClientLogSwigExplicitIGMNotifyManagerListener(swigCPtr, IGMNotifyManager.getCPtr(pGMNotifyManager), ErrorCode, DestUserId); else JalvoLiaCorePINVOKE.CSharp_IGMNotifyManagerListener_onTakeClientLog(swigCPtr, IGMNotifyManager.getCPtr(pGMNotifyManager), ErrorCode, DestUserId);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onTakeClientLog", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIGMNotifyManagerListener_0(SwigDirectoronTakeClientLog);
    IntPtr tempDirectorListener = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IGMNotifyManagerListener_director_connect(tempDirectorListener, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IGMNotifyManagerListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIGMNotifyManagerListener_0))]
  private void SwigDirectoronTakeClientLog(IntPtr pObj, IntPtr pGMNotifyManager, int ErrorCode, int DestUserId) {
    onTakeClientLog(new IGMNotifyManager(pGMNotifyManager, false), ErrorCode, DestUserId);
  }

  public delegate void SwigDelegateIGMNotifyManagerListener_0(IntPtr pObj, IntPtr pGMNotifyManager, int ErrorCode, int DestUserId);

  /// <summary>
  /// Kept in a field so the delegate stays reachable while native code holds its function pointer.
  /// It stays null when no override exists.
  /// </summary>
  private SwigDelegateIGMNotifyManagerListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[]{typeof(IGMNotifyManager), typeof(int), typeof(int)};
}

}
