/*
 * Lets managed code receive upgrader events by subclassing. The public constructor creates a
 * native listener and then connects delegates for each of the three callbacks that the subclass
 * overrides. Native code then calls the SwigDirectoron methods, which wrap the raw pointers and
 * call the virtual on methods. Calling an on method from managed code instead forwards it to the
 * native implementation. Dispose, which the finalizer also runs, releases the native listener when
 * it is owned and then hands off to BaseListener.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;
using AOT;

public class IAppUpgraderListener : BaseListener {
  /// <summary>
  /// Pointer to the native object as this listener type; the base class gets the upcast pointer
  /// from the constructor, so the two may differ.
  /// </summary>
  private HandleRef swigCPtr;

  internal IAppUpgraderListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The wrapper owns the native listener it creates here; SwigDirectorConnect must run after the
  /// chained constructor has set swigCPtr, because it passes that pointer on.
  /// </summary>
  public IAppUpgraderListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IAppUpgraderListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IAppUpgraderListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAppUpgraderListener() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises finalizer and explicit calls, and the ownership flag is cleared before the
  /// delete so that a second call cannot delete twice. base.Dispose still runs when the pointer is
  /// already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IAppUpgraderListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass overrides this method, the SwigExplicit entry point runs the native base
  /// implementation directly, so base.onCheckVersion from an override does not come back into that
  /// override through the director.
  /// </summary>
  public virtual void onCheckVersion(IAppUpgrader pAppUpgrader, bool Success) {
    if (SwigDerivedClassHasMethod("onCheckVersion", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onCheckVersionSwigExplicitIAppUpgraderListener(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Success); else JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onCheckVersion(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Success);
  }

  public virtual void onUpgrade(IAppUpgrader pAppUpgrader, bool Success) {
    if (SwigDerivedClassHasMethod("onUpgrade", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onUpgradeSwigExplicitIAppUpgraderListener(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Success); else JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onUpgrade(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Success);
  }

  public virtual void onDownloadProgressChanged(IAppUpgrader pAppUpgrader, double Progress) {
    if (SwigDerivedClassHasMethod("onDownloadProgressChanged", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onDownloadProgressChangedSwigExplicitIAppUpgraderListener(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Progress); else JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_onDownloadProgressChanged(swigCPtr, IAppUpgrader.getCPtr(pAppUpgrader), Progress);
  }

  public delegate void SwigDelegateIAppUpgraderListener_0(IntPtr pObj, IntPtr pAppUpgrader, bool Success);
  public delegate void SwigDelegateIAppUpgraderListener_1(IntPtr pObj, IntPtr pAppUpgrader, bool Success);
  public delegate void SwigDelegateIAppUpgraderListener_2(IntPtr pObj, IntPtr pAppUpgrader, double Progress);

  /// <summary>
  /// These fields keep the delegates reachable while this object lives, because native code holds
  /// only their function pointers. The fields stay null for callbacks that are not overridden.
  /// </summary>
  private SwigDelegateIAppUpgraderListener_0 swigDelegate0;
  private SwigDelegateIAppUpgraderListener_1 swigDelegate1;
  private SwigDelegateIAppUpgraderListener_2 swigDelegate2;

  /// <summary>
  /// Only overridden callbacks get a delegate; the others go to native code as null. The first
  /// argument is always a zero pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onCheckVersion", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIAppUpgraderListener_0(SwigDirectoronCheckVersion);
    if (SwigDerivedClassHasMethod("onUpgrade", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIAppUpgraderListener_1(SwigDirectoronUpgrade);
    if (SwigDerivedClassHasMethod("onDownloadProgressChanged", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIAppUpgraderListener_2(SwigDirectoronDownloadProgressChanged);
    IntPtr iptenbl = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IAppUpgraderListener_director_connect(iptenbl, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly these parameter types. Example: a
  /// MyListener that overrides onUpgrade gives DeclaringType MyListener, a subclass, so the result
  /// is true. Without the override, DeclaringType is IAppUpgraderListener, and IsSubclassOf on
  /// itself is false. This reflection runs on every call of an on method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IAppUpgraderListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// MonoPInvokeCallback marks the method as a native-to-managed entry point for ahead-of-time
  /// compilation. The upgrader is wrapped with cMemoryOwn false, so the handler never frees it, and
  /// pObj is ignored.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIAppUpgraderListener_0))]
  private void SwigDirectoronCheckVersion(IntPtr pObj, IntPtr pAppUpgrader, bool Success) {
    onCheckVersion(new IAppUpgrader(pAppUpgrader, false), Success);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIAppUpgraderListener_1))]
  private void SwigDirectoronUpgrade(IntPtr pObj, IntPtr pAppUpgrader, bool Success) {
    onUpgrade(new IAppUpgrader(pAppUpgrader, false), Success);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIAppUpgraderListener_2))]
  private void SwigDirectoronDownloadProgressChanged(IntPtr pObj, IntPtr pAppUpgrader, double Progress) {
    onDownloadProgressChanged(new IAppUpgrader(pAppUpgrader, false), Progress);
  }

  /// <summary>
  /// These lists must match each on signature exactly, or the lookup finds no method. Lists 0 and 1
  /// are identical because onCheckVersion and onUpgrade share a signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(IAppUpgrader), typeof(bool)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(IAppUpgrader), typeof(bool)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(IAppUpgrader), typeof(double)};
}

}
