/*
 * Lets managed code receive charm events by subclassing. The public constructor creates a native
 * listener and connects delegates only for the callbacks the subclass overrides: a present result,
 * a history query result and a present notification. Native code calls the SwigDirectoron methods,
 * which turn raw pointers into non-owning ICharmManager and IPlayerBrief wrappers and ints into
 * CharmGiftType before calling the virtual on methods. Dispose, which the finalizer also runs,
 * deletes an owned native listener once, under a lock, and then calls BaseListener.Dispose.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;
using AOT;

public class ICharmManagerListener : BaseListener {
  /// <summary>
  /// Pointer to the native listener as this type; the base class holds the upcast pointer from the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICharmManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native listener is owned by this wrapper. The director is connected only after the chained
  /// constructor has stored swigCPtr.
  /// </summary>
  public ICharmManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ICharmManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(ICharmManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICharmManagerListener() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before the delete, under the lock, keeps a finalizer run and an
  /// explicit call from freeing the native listener twice. The finalizer is suppressed and the base
  /// is disposed even when the pointer is already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ICharmManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// With an override present, the SwigExplicit entry point runs the native base implementation
  /// rather than dispatching back to the override. Type crosses as its int value.
  /// </summary>
  public virtual void onPresent(ICharmManager pCharmManager, int ErrorCode, int UserId, CharmGiftType Type) {
    if (SwigDerivedClassHasMethod("onPresent", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onPresentSwigExplicitICharmManagerListener(swigCPtr, ICharmManager.getCPtr(pCharmManager), ErrorCode, UserId, (int)Type); else JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onPresent(swigCPtr, ICharmManager.getCPtr(pCharmManager), ErrorCode, UserId, (int)Type);
  }

  public virtual void onQueryGiftHistory(ICharmManager pCharmManager, int UserId) {
    if (SwigDerivedClassHasMethod("onQueryGiftHistory", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onQueryGiftHistorySwigExplicitICharmManagerListener(swigCPtr, ICharmManager.getCPtr(pCharmManager), UserId); else JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onQueryGiftHistory(swigCPtr, ICharmManager.getCPtr(pCharmManager), UserId);
  }

  /// <summary>
  /// Both players are passed as their native pointers through IPlayerBrief.getCPtr.
  /// </summary>
  public virtual void onNotifyPresent(ICharmManager pCharmManager, IPlayerBrief pPresentPlayer, IPlayerBrief pDestPlayer, CharmGiftType Type) {
    if (SwigDerivedClassHasMethod("onNotifyPresent", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onNotifyPresentSwigExplicitICharmManagerListener(swigCPtr, ICharmManager.getCPtr(pCharmManager), IPlayerBrief.getCPtr(pPresentPlayer), IPlayerBrief.getCPtr(pDestPlayer), (int)Type); else JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_onNotifyPresent(swigCPtr, ICharmManager.getCPtr(pCharmManager), IPlayerBrief.getCPtr(pPresentPlayer), IPlayerBrief.getCPtr(pDestPlayer), (int)Type);
  }

  public delegate void SwigDelegateICharmManagerListener_0(IntPtr pObj, IntPtr pCharmManager, int ErrorCode, int UserId, int Type);
  public delegate void SwigDelegateICharmManagerListener_1(IntPtr pObj, IntPtr pCharmManager, int UserId);
  public delegate void SwigDelegateICharmManagerListener_2(IntPtr pObj, IntPtr pCharmManager, IntPtr pPresentPlayer, IntPtr pDestPlayer, int Type);

  /// <summary>
  /// Kept in fields so the delegates stay reachable while native code holds their function
  /// pointers; null when the matching callback is not overridden.
  /// </summary>
  private SwigDelegateICharmManagerListener_0 swigDelegate0;
  private SwigDelegateICharmManagerListener_1 swigDelegate1;
  private SwigDelegateICharmManagerListener_2 swigDelegate2;

  /// <summary>
  /// Callbacks without an override go to native code as null delegates; the first argument is
  /// always a zero pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onPresent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateICharmManagerListener_0(SwigDirectoronPresent);
    if (SwigDerivedClassHasMethod("onQueryGiftHistory", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateICharmManagerListener_1(SwigDirectoronQueryGiftHistory);
    if (SwigDerivedClassHasMethod("onNotifyPresent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateICharmManagerListener_2(SwigDirectoronNotifyPresent);
    IntPtr iptenbl = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_ICharmManagerListener_director_connect(iptenbl, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Finds the method with exactly methodTypes and reports true only if a subclass declares it.
  /// Example: a subclass that overrides onQueryGiftHistory(ICharmManager, int) gives DeclaringType
  /// equal to that subclass, so the result is true; with no override, ICharmManagerListener is not
  /// a subclass of itself, so the result is false. This reflection runs on every call of an on
  /// method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICharmManagerListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// MonoPInvokeCallback marks this method as a native-to-managed entry point for ahead-of-time
  /// compilation. The cast turns the int into CharmGiftType with no range check, and the manager
  /// wrapper does not own its pointer.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateICharmManagerListener_0))]
  private void SwigDirectoronPresent(IntPtr pObj, IntPtr pCharmManager, int ErrorCode, int UserId, int Type) {
    onPresent(new ICharmManager(pCharmManager, false), ErrorCode, UserId, (CharmGiftType)Type);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateICharmManagerListener_1))]
  private void SwigDirectoronQueryGiftHistory(IntPtr pObj, IntPtr pCharmManager, int UserId) {
    onQueryGiftHistory(new ICharmManager(pCharmManager, false), UserId);
  }

  /// <summary>
  /// Both players are wrapped with cMemoryOwn false, so handlers never free them.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateICharmManagerListener_2))]
  private void SwigDirectoronNotifyPresent(IntPtr pObj, IntPtr pCharmManager, IntPtr pPresentPlayer, IntPtr pDestPlayer, int Type) {
    onNotifyPresent(new ICharmManager(pCharmManager, false), new IPlayerBrief(pPresentPlayer, false), new IPlayerBrief(pDestPlayer, false), (CharmGiftType)Type);
  }

  /// <summary>
  /// These lists must use CharmGiftType rather than int and match each on signature exactly;
  /// otherwise the override lookup fails.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(ICharmManager), typeof(int), typeof(int), typeof(CharmGiftType)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(ICharmManager), typeof(int)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(ICharmManager), typeof(IPlayerBrief), typeof(IPlayerBrief), typeof(CharmGiftType)};
}

}
