/*
 * Wraps a native chat-manager listener so managed subclasses can react to channels being added and
 * removed. The public constructor creates and owns the native object. It then builds one delegate
 * per overridden callback and hands both slots to native code, with a null slot for any method
 * that is not overridden. Native calls arrive in SwigDirectoronAddChannel or
 * SwigDirectoronRemoveChannel. These wrap the raw manager and channel pointers without ownership
 * and call the virtual method. Direct calls to onAddChannel or onRemoveChannel forward to native
 * implementations.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public class IChatManagerListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// Both delegate fields keep the callbacks handed to native code reachable. Each stays null
  /// unless its method is overridden.
  /// </summary>
  private SwigDelegateIChatManagerListener_0 swigDelegate0;
  private SwigDelegateIChatManagerListener_1 swigDelegate1;

  /// <summary>
  /// The upcast pointer goes to BaseListener, so both levels refer to the same native object;
  /// cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal IChatManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IChatManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IChatManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IChatManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IChatManagerListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the owner flag before the delete and zeroing the handle afterwards make a
      // repeated Dispose skip the native delete. It still calls base.Dispose each time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IChatManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onAddChannel(IChatManager pChatManager, IChatChannel pChannel) {
    // For an overridden method the explicit entry point runs the native side's own version instead
    // of calling back into managed code. Otherwise the ordinary native call is made.
    if (SwigDerivedClassHasMethod("onAddChannel", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_onAddChannelSwigExplicitIChatManagerListener(swigCPtr, IChatManager.getCPtr(pChatManager), IChatChannel.getCPtr(pChannel));
    else JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_onAddChannel(swigCPtr, IChatManager.getCPtr(pChatManager), IChatChannel.getCPtr(pChannel));
  }

  public virtual void onRemoveChannel(IChatManager pChatManager, IChatChannel pChannel) {
    if (SwigDerivedClassHasMethod("onRemoveChannel", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_onRemoveChannelSwigExplicitIChatManagerListener(swigCPtr, IChatManager.getCPtr(pChatManager), IChatChannel.getCPtr(pChannel));
    else JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_onRemoveChannel(swigCPtr, IChatManager.getCPtr(pChatManager), IChatChannel.getCPtr(pChannel));
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only for a callback the subclass overrides. Example: a subclass
    // overriding only onRemoveChannel passes null for the first slot and a delegate for the
    // second.
    if (SwigDerivedClassHasMethod("onAddChannel", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIChatManagerListener_0(SwigDirectoronAddChannel);
    if (SwigDerivedClassHasMethod("onRemoveChannel", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIChatManagerListener_1(SwigDirectoronRemoveChannel);
    IntPtr dispatcher = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IChatManagerListener_director_connect(dispatcher, swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the method by name and exact parameter types on the runtime type. It reports an
    // override when the declaring type is a subclass of IChatManagerListener.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(IChatManagerListener)));
    return hasDerived;
  }

  public delegate void SwigDelegateIChatManagerListener_0(IntPtr pObj, IntPtr pChatManager, IntPtr pChannel);
  public delegate void SwigDelegateIChatManagerListener_1(IntPtr pObj, IntPtr pChatManager, IntPtr pChannel);

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIChatManagerListener_0))]
  private void SwigDirectoronAddChannel(IntPtr pObj, IntPtr pChatManager, IntPtr pChannel) {
    // A fresh non-owning IChatManager struct is built for every callback, so SetNull on it never
    // deletes the native manager.
    onAddChannel(new IChatManager(pChatManager, false), new IChatChannel(pChannel, false));
  }

  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIChatManagerListener_1))]
  private void SwigDirectoronRemoveChannel(IntPtr pObj, IntPtr pChatManager, IntPtr pChannel) {
    onRemoveChannel(new IChatManager(pChatManager, false), new IChatChannel(pChannel, false));
  }

  /// <summary>
  /// The two arrays hold the same types because both callbacks take a manager and a channel. Each
  /// is matched with its own method name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IChatManager), typeof(IChatChannel) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IChatManager), typeof(IChatChannel) };
}
}
