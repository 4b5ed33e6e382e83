/*
 * Lets managed code receive material-manager events from native code by subclassing and overriding
 * OnUse, OnSwopLocation or OnDelete. The public constructor creates and owns a native listener,
 * then connects one delegate for each overridden method. Native code calls those delegates, and
 * each one wraps the manager pointer in a non-owning IMaterialManager before invoking the virtual
 * method. Dispose, which also runs from the finalizer, deletes the owned native object, zeroes the
 * handle and then disposes the base.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class IMaterialManagerListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep the callbacks reachable for as long as this object lives, so they
  /// cannot be collected while native code still holds them.
  /// </summary>
  private SwigDelegateIMaterialManagerListener_0 swigDelegate0;
  private SwigDelegateIMaterialManagerListener_1 swigDelegate1;
  private SwigDelegateIMaterialManagerListener_2 swigDelegate2;

  internal IMaterialManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// SwigDirectorConnect runs only here, after the chained constructor has set swigCPtr. Instances
  /// built through the internal constructor are never connected.
  /// </summary>
  public IMaterialManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IMaterialManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IMaterialManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMaterialManagerListener() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before the native delete, so a later Dispose on the same instance finds
    // the handle zeroed and deletes nothing again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IMaterialManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void OnUse(IMaterialManager pMaterialManager, int ErrorCode) {
    // If the runtime type overrides OnUse, the Explicit entry point is used; otherwise the
    // ordinary one is used. This lets a base call made from an override reach the base
    // implementation.
    if (SwigDerivedClassHasMethod("OnUse", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnUseSwigExplicitIMaterialManagerListener(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnUse(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), ErrorCode);
  }

  public virtual void OnSwopLocation(IMaterialManager pMaterialManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("OnSwopLocation", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnSwopLocationSwigExplicitIMaterialManagerListener(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnSwopLocation(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), ErrorCode);
  }

  public virtual void OnDelete(IMaterialManager pMaterialManager, int RemovedCount, int ErrorCode) {
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnDeleteSwigExplicitIMaterialManagerListener(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), RemovedCount, ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_OnDelete(swigCPtr, IMaterialManager.getCPtr(pMaterialManager), RemovedCount, ErrorCode);
  }

  /// <summary>
  /// Methods that are not overridden leave their delegate null. Only the overridden ones are
  /// connected, so native code calls back into managed code for those events alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnUse", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIMaterialManagerListener_0(SwigDirectorOnUse);
    if (SwigDerivedClassHasMethod("OnSwopLocation", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIMaterialManagerListener_1(SwigDirectorOnSwopLocation);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIMaterialManagerListener_2(SwigDirectorOnDelete);
    IntPtr tempPtr = new IntPtr();
    JalvoLiaCorePINVOKE.CSharp_IMaterialManagerListener_director_connect(tempPtr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// The lookup uses the exact parameter types, so it always finds the method. Its declaring type
  /// is IMaterialManagerListener itself unless a subclass overrides it. For example, a subclass
  /// that overrides only OnDelete yields false for OnUse, because IsSubclassOf returns false for
  /// the same type, and true for OnDelete.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |
                                                                                    System.Reflection.BindingFlags.NonPublic |
                                                                                    System.Reflection.BindingFlags.Instance, null,
                                                                                    methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IMaterialManagerListener));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateIMaterialManagerListener_0(IntPtr pObj, IntPtr pMaterialManager, int ErrorCode);
  public delegate void SwigDelegateIMaterialManagerListener_1(IntPtr pObj, IntPtr pMaterialManager, int ErrorCode);
  public delegate void SwigDelegateIMaterialManagerListener_2(IntPtr pObj, IntPtr pMaterialManager, int RemovedCount, int ErrorCode);

  [MonoPInvokeCallback(typeof(SwigDelegateIMaterialManagerListener_0))]
  private void SwigDirectorOnUse(IntPtr pObj, IntPtr pMaterialManager, int ErrorCode) {
    // The native pointer is wrapped without ownership, so the handler cannot free the manager.
    // pObj is not used.
    OnUse(new IMaterialManager(pMaterialManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIMaterialManagerListener_1))]
  private void SwigDirectorOnSwopLocation(IntPtr pObj, IntPtr pMaterialManager, int ErrorCode) {
    OnSwopLocation(new IMaterialManager(pMaterialManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIMaterialManagerListener_2))]
  private void SwigDirectorOnDelete(IntPtr pObj, IntPtr pMaterialManager, int RemovedCount, int ErrorCode) {
    OnDelete(new IMaterialManager(pMaterialManager, false), RemovedCount, ErrorCode);
  }

  /// <summary>
  /// These static arrays are initialised before any instance constructor runs, so they are already
  /// set when SwigDirectorConnect reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IMaterialManager), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IMaterialManager), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IMaterialManager), typeof(int), typeof(int) };
}

}
