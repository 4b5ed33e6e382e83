/*
 * Wraps a native mail-manager listener so that a managed subclass can override any of its four
 * result callbacks. The public constructor creates and owns the native listener, then checks each
 * callback separately with a reflection lookup by exact signature. Only the overridden callbacks
 * get delegates, which are kept in fields and passed to native code in a fixed order. Incoming
 * callbacks wrap the manager pointer without ownership and call the matching virtual method. The
 * base virtual methods forward to the native implementations.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using AOT;

public class IMailManagerListener : BaseListener {
  /// <summary>
  /// Keeps the pointer before the upcast; the base class holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the delegates passed to native code reachable; any callback that is not
  /// overridden stays null.
  /// </summary>
  private SwigDelegateIMailManagerListener_0 swigDelegate0;
  private SwigDelegateIMailManagerListener_1 swigDelegate1;
  private SwigDelegateIMailManagerListener_2 swigDelegate2;
  private SwigDelegateIMailManagerListener_3 swigDelegate3;

  /// <summary>
  /// Upcasts the pointer for BaseListener, then stores the original pointer for the calls this
  /// class makes.
  /// </summary>
  internal IMailManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IMailManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IMailManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IMailManagerListener obj) {
    // A null listener maps to a zero handle, which is what registerListener and unregisterListener
    // then pass on.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMailManagerListener() {
    Dispose();
  }

  public override void Dispose() {
    // Zeroing the handle makes a second Dispose skip the native delete; base.Dispose runs on every
    // call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IMailManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onReadMail(IMailManager pMailManager, int ErrorCode, string EntityName) {
    // The base behaviour forwards to the native implementation and rethrows any error that native
    // code recorded.
    JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_onReadMail(swigCPtr, IMailManager.getCPtr(pMailManager), ErrorCode, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onTakeMailAttachment(IMailManager pMailManager, int ErrorCode, string EntityName) {
    JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_onTakeMailAttachment(swigCPtr, IMailManager.getCPtr(pMailManager), ErrorCode, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onRemoveMail(IMailManager pMailManager, int ErrorCode, string EntityName) {
    JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_onRemoveMail(swigCPtr, IMailManager.getCPtr(pMailManager), ErrorCode, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This callback carries no entity name, only the manager and the result code.
  /// </summary>
  public virtual void onRemoveAllMails(IMailManager pMailManager, int ErrorCode) {
    JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_onRemoveAllMails(swigCPtr, IMailManager.getCPtr(pMailManager), ErrorCode);
  }

  private void SwigDirectorConnect() {
    // Each callback is checked on its own, so a subclass can override any subset of them.
    if (SwigDerivedClassHasMethod("onReadMail", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIMailManagerListener_0(SwigDirectoronReadMail);
    if (SwigDerivedClassHasMethod("onTakeMailAttachment", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIMailManagerListener_1(SwigDirectoronTakeMailAttachment);
    if (SwigDerivedClassHasMethod("onRemoveMail", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIMailManagerListener_2(SwigDirectoronRemoveMail);
    if (SwigDerivedClassHasMethod("onRemoveAllMails", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIMailManagerListener_3(SwigDirectoronRemoveAllMails);

    IntPtr vt = IntPtr.Zero;
    // The delegate order must match the native connect signature: read, take attachment, remove,
    // remove all.
    JalvoLiaCorePINVOKE.CSharp_IMailManagerListener_director_connect(vt, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup is by exact signature; if the method found is declared by a class below this one,
    // a subclass has overridden it.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IMailManagerListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Delegates 0 to 2 have the same signature, but each is a separate type so that each callback
  /// attribute names its own delegate.
  /// </summary>
  public delegate void SwigDelegateIMailManagerListener_0(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName);
  public delegate void SwigDelegateIMailManagerListener_1(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName);
  public delegate void SwigDelegateIMailManagerListener_2(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName);
  public delegate void SwigDelegateIMailManagerListener_3(IntPtr pObj, IntPtr pMailManager, int ErrorCode);

  [MonoPInvokeCallback(typeof(SwigDelegateIMailManagerListener_0))]
  private void SwigDirectoronReadMail(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName) {
    // The manager is wrapped without ownership, so the listener never deletes it; pObj is ignored.
    onReadMail(new IMailManager(pMailManager, false), ErrorCode, EntityName);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIMailManagerListener_1))]
  private void SwigDirectoronTakeMailAttachment(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName) {
    onTakeMailAttachment(new IMailManager(pMailManager, false), ErrorCode, EntityName);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIMailManagerListener_2))]
  private void SwigDirectoronRemoveMail(IntPtr pObj, IntPtr pMailManager, int ErrorCode, string EntityName) {
    onRemoveMail(new IMailManager(pMailManager, false), ErrorCode, EntityName);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIMailManagerListener_3))]
  private void SwigDirectoronRemoveAllMails(IntPtr pObj, IntPtr pMailManager, int ErrorCode) {
    onRemoveAllMails(new IMailManager(pMailManager, false), ErrorCode);
  }

  /// <summary>
  /// Arrays 0 to 2 are identical because the three callbacks share one parameter list; array 3
  /// omits the string.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IMailManager), typeof(int), typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(IMailManager), typeof(int), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(IMailManager), typeof(int), typeof(string) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(IMailManager), typeof(int) };
}

}
