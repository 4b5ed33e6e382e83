/*
 * Lets managed code receive a native settings-changed callback by subclassing and overriding
 * onSettingsChanged. The public constructor creates and owns a native listener.
 * SwigDirectorConnect then uses reflection to see whether the runtime type overrides the method,
 * and only in that case hands a delegate to native code. Native code later enters through
 * SwigDirectoronSettingsChanged, which reaches the override. Dispose, also run from the finalizer,
 * deletes the native object at most once under a lock and then disposes the base.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IPlayerBaseInfoListener : BaseListener {
  /// <summary>
  /// The base receives the pointer converted by the upcast call. This class keeps the original
  /// pointer in its own field for its own native calls.
  /// </summary>
  internal IPlayerBaseInfoListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IPlayerBaseInfoListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  internal static HandleRef getCPtr(IPlayerBaseInfoListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPlayerBaseInfoListener() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises Dispose calls. Because ownership is cleared before the delete and the
    // handle is zeroed, a later Dispose skips the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IPlayerBaseInfoListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onSettingsChanged(CCtrlerPlayerBaseInfo pPlayerBaseInfoCtrler) {
    // Chooses the native entry by whether the runtime type overrides this method: the Explicit
    // entry when it does, the plain entry otherwise.
    if (SwigDerivedClassHasMethod("onSettingsChanged", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IPlayerBaseInfoListener_onSettingsChangedSwigExplicitIPlayerBaseInfoListener(swigCPtr, CCtrlerPlayerBaseInfo.getCPtr(pPlayerBaseInfoCtrler)); else JalvoLiaCorePINVOKE.CSharp_IPlayerBaseInfoListener_onSettingsChanged(swigCPtr, CCtrlerPlayerBaseInfo.getCPtr(pPlayerBaseInfoCtrler));
  }

  public IPlayerBaseInfoListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IPlayerBaseInfoListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onSettingsChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPlayerBaseInfoListener_0(SwigDirectoronSettingsChanged);
    IntPtr tmp = IntPtr.Zero;
    // When the method is not overridden, swigDelegate0 is still null and is passed as null.
    JalvoLiaCorePINVOKE.CSharp_IPlayerBaseInfoListener_director_connect(tmp, swigCPtr, swigDelegate0);
   }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A type is not its own subclass, so this is true only when the matching method is declared in
    // a derived class.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IPlayerBaseInfoListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIPlayerBaseInfoListener_0))]
  private void SwigDirectoronSettingsChanged(IntPtr pObj, IntPtr pPlayerBaseInfoCtrler) {
    // Wraps the controller pointer without ownership, so this wrapper never deletes the controller
    // passed in by native code; pObj is ignored.
    onSettingsChanged(new CCtrlerPlayerBaseInfo(pPlayerBaseInfoCtrler, false));
  }

  public delegate void SwigDelegateIPlayerBaseInfoListener_0(IntPtr pObj, IntPtr pPlayerBaseInfoCtrler);

  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable for as long as this
  /// object does.
  /// </summary>
  private SwigDelegateIPlayerBaseInfoListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(CCtrlerPlayerBaseInfo) };
}

}
