/*
 * Wraps a native chat-channel listener so managed code can receive message callbacks. The public
 * constructor creates a native object that this wrapper owns. It then connects a callback delegate
 * only when a subclass overrides onReceived. Native code then calls SwigDirectoronReceived, which
 * wraps the raw channel and message pointers in non-owning structs and calls the override. Calling
 * onReceived directly forwards to a native implementation. Dispose gives up the native object once
 * and then runs BaseListener's cleanup.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public class IChatChannelListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable for as long as this
  /// wrapper lives. It stays null when no subclass overrides onReceived.
  /// </summary>
  private SwigDelegateIChatChannelListener_0 swigDelegate0;

  /// <summary>
  /// The upcast pointer goes to BaseListener, so the base class holds its own view of the same
  /// native object. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal IChatChannelListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IChatChannelListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IChatChannelListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IChatChannelListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IChatChannelListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IChatChannelListener() {
    Dispose();
  }

  public override void Dispose() {
    // The owner flag is cleared before the native delete and the handle is zeroed afterwards. A
    // repeated Dispose therefore finds a zero handle and skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IChatChannelListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onReceived(IChatChannel pChatChannel, IChatMsg pMsg) {
    // When a subclass overrides onReceived, the explicit entry point is used so the native side
    // runs its own version rather than dispatching back into the managed override.
    if (SwigDerivedClassHasMethod("onReceived", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IChatChannelListener_onReceivedSwigExplicitIChatChannelListener(swigCPtr, IChatChannel.getCPtr(pChatChannel), IChatMsg.getCPtr(pMsg));
    else JalvoLiaCorePINVOKE.CSharp_IChatChannelListener_onReceived(swigCPtr, IChatChannel.getCPtr(pChatChannel), IChatMsg.getCPtr(pMsg));
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onReceived", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIChatChannelListener_0(SwigDirectoronReceived);
    IntPtr dispatcher = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IChatChannelListener_director_connect(dispatcher, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up onReceived with the exact parameter types on the runtime type. It counts as
    // overridden only if the found declaration belongs to a subclass. Example: a subclass
    // overriding onReceived gives true, while a plain IChatChannelListener gives false because its
    // declaring type is the class itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(IChatChannelListener)));
    return hasDerived;
  }

  public delegate void SwigDelegateIChatChannelListener_0(IntPtr pObj, IntPtr pChatChannel, IntPtr pMsg);

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIChatChannelListener_0))]
  private void SwigDirectoronReceived(IntPtr pObj, IntPtr pChatChannel, IntPtr pMsg) {
    // Both wrappers are built with ownership false, so nothing here deletes the native channel or
    // message.
    onReceived(new IChatChannel(pChatChannel, false), new IChatMsg(pMsg, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IChatChannel), typeof(IChatMsg) };
}
}
