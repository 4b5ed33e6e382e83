/*
 * Lets C# code receive friend-list events from the native JalvoLia core by subclassing
 * IFriendManagerListener and overriding its on* methods. The public constructor creates the native
 * listener and then connects the director. For every on* method a subclass overrides, a delegate
 * bound to the matching SwigDirector* method is handed to native code, which calls it when the
 * event fires. Each callback wraps the raw pointers in non-owning IFriendManager and IFriend
 * objects and calls the virtual on* method, so the subclass override runs. Delegate N,
 * swigMethodTypesN and the Nth on* method line up by index and must stay in step.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class IFriendManagerListener : BaseListener {
  /// <summary>
  /// Pointer to this object's native listener, in this class's own type, while the base class keeps
  /// the upcast pointer. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native listener. The pointer is upcast for BaseListener while swigCPtr keeps
  /// the original, and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal IFriendManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native listener, then connects the director so native events reach
  /// overrides. The connect step needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public IFriendManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IFriendManagerListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef getCPtr(IFriendManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the object is collected without Dispose, so an owned native listener is still
  /// deleted.
  /// </summary>
  ~IFriendManagerListener() {
    Dispose();
  }

  /// <summary>
  /// Releases the native listener once. The lock keeps a finalizer and an explicit call from both
  /// deleting it. Clearing swigCMemOwn before the delete and zeroing the handle afterward make
  /// later calls skip the native delete. A non-owning wrapper only drops its handle.
  /// SuppressFinalize stops the finalizer from repeating this, and BaseListener.Dispose runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IFriendManagerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }





  /// <summary>
  /// Base implementation of the add-result event. If the runtime type overrides onAdd, reaching
  /// this body means the override called base.onAdd. The call then goes to the SwigExplicit entry
  /// point, which runs the native implementation directly instead of dispatching back through the
  /// director into the override and recursing. Without an override, the ordinary native virtual
  /// call is made. Every on* method below follows this pattern.
  /// </summary>
  public virtual void onAdd(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onAdd", swigMethodTypes0)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onAddSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onAdd(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
  }

  public virtual void onRemove(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onRemove", swigMethodTypes1)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onRemoveSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onRemove(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
  }

  public virtual void onAccept(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes2)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onAcceptSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onAccept(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
  }

  /// <summary>
  /// Same dispatch as onAdd, with the extra IsQuiet flag passed through unchanged.
  /// </summary>
  public virtual void onReject(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend, bool IsQuiet) {
    if (SwigDerivedClassHasMethod("onReject", swigMethodTypes3)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onRejectSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend), IsQuiet);
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onReject(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend), IsQuiet);
  }

  /// <summary>
  /// Reports only a manager and an error code, with no friend, so delegate 4 and swigMethodTypes4
  /// have just these parameters.
  /// </summary>
  public virtual void onFind(IFriendManager pFriendManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onFind", swigMethodTypes4)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onFindSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onFind(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode);
  }

  public virtual void onModifyRemark(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onModifyRemark", swigMethodTypes5)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onModifyRemarkSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onModifyRemark(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
  }

  public virtual void onTrack(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onTrack", swigMethodTypes6)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onTrackSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onTrack(swigCPtr, IFriendManager.getCPtr(pFriendManager), ErrorCode, IFriend.getCPtr(pFriend));
  }

  /// <summary>
  /// Takes only the manager, matching swigMethodTypes7 and delegate 7, which have no error code or
  /// friend.
  /// </summary>
  public virtual void onNotifyInit(IFriendManager pFriendManager) {
    if (SwigDerivedClassHasMethod("onNotifyInit", swigMethodTypes7)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyInitSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyInit(swigCPtr, IFriendManager.getCPtr(pFriendManager));
  }

  /// <summary>
  /// From here on no error code is passed: these signatures carry only the manager and friend
  /// pointers, plus IsQuiet at index 11.
  /// </summary>
  public virtual void onNotifyAddedBy(IFriendManager pFriendManager, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onNotifyAddedBy", swigMethodTypes8)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyAddedBySwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyAddedBy(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
  }

  public virtual void onNotifyRemovedBy(IFriendManager pFriendManager, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onNotifyRemovedBy", swigMethodTypes9)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRemovedBySwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRemovedBy(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
  }

  public virtual void onNotifyAcceptedBy(IFriendManager pFriendManager, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onNotifyAcceptedBy", swigMethodTypes10)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyAcceptedBySwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyAcceptedBy(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
  }

  /// <summary>
  /// Index 11. Like onReject it carries IsQuiet, but it has no error code.
  /// </summary>
  public virtual void onNotifyRejectedBy(IFriendManager pFriendManager, IFriend pFriend, bool IsQuiet) {
    if (SwigDerivedClassHasMethod("onNotifyRejectedBy", swigMethodTypes11)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRejectedBySwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend), IsQuiet);
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRejectedBy(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend), IsQuiet);
  }

  public virtual void onNotifyFriendChanged(IFriendManager pFriendManager, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onNotifyFriendChanged", swigMethodTypes12)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyFriendChangedSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyFriendChanged(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
  }

  public virtual void onNotifyRemoved(IFriendManager pFriendManager, IFriend pFriend) {
    if (SwigDerivedClassHasMethod("onNotifyRemoved", swigMethodTypes13)) 
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRemovedSwigExplicitIFriendManagerListener(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
    else
      JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_onNotifyRemoved(swigCPtr, IFriendManager.getCPtr(pFriendManager), IFriend.getCPtr(pFriend));
  }


  /// <summary>
  /// Builds a delegate only for on* methods the runtime type overrides; the others stay null and
  /// are passed to director_connect as null. The delegates live in fields rather than locals so
  /// they stay reachable for the life of this object. Native code holds pointers to them, and a
  /// collected delegate could not be called back.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAdd", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIFriendManagerListener_0(SwigDirectoronAdd);
    if (SwigDerivedClassHasMethod("onRemove", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIFriendManagerListener_1(SwigDirectoronRemove);
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIFriendManagerListener_2(SwigDirectoronAccept);
    if (SwigDerivedClassHasMethod("onReject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIFriendManagerListener_3(SwigDirectoronReject);
    if (SwigDerivedClassHasMethod("onFind", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIFriendManagerListener_4(SwigDirectoronFind);
    if (SwigDerivedClassHasMethod("onModifyRemark", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIFriendManagerListener_5(SwigDirectoronModifyRemark);
    if (SwigDerivedClassHasMethod("onTrack", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIFriendManagerListener_6(SwigDirectoronTrack);
    if (SwigDerivedClassHasMethod("onNotifyInit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIFriendManagerListener_7(SwigDirectoronNotifyInit);
    if (SwigDerivedClassHasMethod("onNotifyAddedBy", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIFriendManagerListener_8(SwigDirectoronNotifyAddedBy);
    if (SwigDerivedClassHasMethod("onNotifyRemovedBy", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIFriendManagerListener_9(SwigDirectoronNotifyRemovedBy);
    if (SwigDerivedClassHasMethod("onNotifyAcceptedBy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIFriendManagerListener_10(SwigDirectoronNotifyAcceptedBy);
    if (SwigDerivedClassHasMethod("onNotifyRejectedBy", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIFriendManagerListener_11(SwigDirectoronNotifyRejectedBy);
    if (SwigDerivedClassHasMethod("onNotifyFriendChanged", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIFriendManagerListener_12(SwigDirectoronNotifyFriendChanged);
    if (SwigDerivedClassHasMethod("onNotifyRemoved", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIFriendManagerListener_13(SwigDirectoronNotifyRemoved);

    global::System.IntPtr swigPtrs = IntPtr.Zero;
    // The delegates are passed in index order 0 through 13, and each slot's signature must match
    // its delegate type.
    JalvoLiaCorePINVOKE.CSharp_IFriendManagerListener_director_connect(swigPtrs, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of methodName with exactly the given
  /// parameter types. GetMethod searches public and non-public instance methods, and DeclaringType
  /// is the most derived type that declares the match. For example, if MyListener :
  /// IFriendManagerListener overrides onFind(IFriendManager, int), DeclaringType is MyListener and
  /// IsSubclassOf returns true. Without the override it is IFriendManagerListener itself, and
  /// IsSubclassOf of the same type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IFriendManagerListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls for onAdd. MonoPInvokeCallback names the delegate type so
  /// ahead-of-time compiled runtimes can marshal the call. The manager and friend pointers are
  /// wrapped with cMemoryOwn false, so disposing or collecting these wrappers leaves the native
  /// objects alone. The call then goes through the virtual onAdd to the override. Every
  /// SwigDirector* method below has this shape.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_0))]
  private void SwigDirectoronAdd(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend) {
    onAdd(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_1))]
  private void SwigDirectoronRemove(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend) {
    onRemove(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_2))]
  private void SwigDirectoronAccept(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend) {
    onAccept(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false));
  }

  /// <summary>
  /// IsQuiet arrives already marshalled as a bool and is forwarded unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_3))]
  private void SwigDirectoronReject(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend, bool IsQuiet) {
    onReject(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false), IsQuiet);
  }

  /// <summary>
  /// Index 4 callback: it receives no friend pointer, so only the manager is wrapped.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_4))]
  private void SwigDirectoronFind(IntPtr pObj, IntPtr pFriendManager, int ErrorCode) {
    onFind(new IFriendManager(pFriendManager, false), ErrorCode);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_5))]
  private void SwigDirectoronModifyRemark(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend) {
    onModifyRemark(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_6))]
  private void SwigDirectoronTrack(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend) {
    onTrack(new IFriendManager(pFriendManager, false), ErrorCode, new IFriend(pFriend, false));
  }

  /// <summary>
  /// The init notification carries only the manager pointer.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_7))]
  private void SwigDirectoronNotifyInit(IntPtr pObj, IntPtr pFriendManager) {
    onNotifyInit(new IFriendManager(pFriendManager, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_8))]
  private void SwigDirectoronNotifyAddedBy(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend) {
    onNotifyAddedBy(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_9))]
  private void SwigDirectoronNotifyRemovedBy(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend) {
    onNotifyRemovedBy(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_10))]
  private void SwigDirectoronNotifyAcceptedBy(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend) {
    onNotifyAcceptedBy(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_11))]
  private void SwigDirectoronNotifyRejectedBy(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend, bool IsQuiet) {
    onNotifyRejectedBy(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false), IsQuiet);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_12))]
  private void SwigDirectoronNotifyFriendChanged(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend) {
    onNotifyFriendChanged(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIFriendManagerListener_13))]
  private void SwigDirectoronNotifyRemoved(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend) {
    onNotifyRemoved(new IFriendManager(pFriendManager, false), new IFriend(pFriend, false));
  }

  /// <summary>
  /// Callback signatures the native side invokes, one per on* method in the same index order. Each
  /// starts with pObj, followed by the raw arguments, where IntPtr values stand for native
  /// IFriendManager and IFriend objects.
  /// </summary>
  public delegate void SwigDelegateIFriendManagerListener_0(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_1(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_2(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_3(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend, bool IsQuiet);
  public delegate void SwigDelegateIFriendManagerListener_4(IntPtr pObj, IntPtr pFriendManager, int ErrorCode);
  public delegate void SwigDelegateIFriendManagerListener_5(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_6(IntPtr pObj, IntPtr pFriendManager, int ErrorCode, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_7(IntPtr pObj, IntPtr pFriendManager);
  public delegate void SwigDelegateIFriendManagerListener_8(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_9(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_10(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_11(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend, bool IsQuiet);
  public delegate void SwigDelegateIFriendManagerListener_12(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend);
  public delegate void SwigDelegateIFriendManagerListener_13(IntPtr pObj, IntPtr pFriendManager, IntPtr pFriend);

  /// <summary>
  /// Set in SwigDirectorConnect, and each stays null unless its method is overridden. Holding them
  /// here keeps them alive while native code may call them.
  /// </summary>
  private SwigDelegateIFriendManagerListener_0 swigDelegate0;
  private SwigDelegateIFriendManagerListener_1 swigDelegate1;
  private SwigDelegateIFriendManagerListener_2 swigDelegate2;
  private SwigDelegateIFriendManagerListener_3 swigDelegate3;
  private SwigDelegateIFriendManagerListener_4 swigDelegate4;
  private SwigDelegateIFriendManagerListener_5 swigDelegate5;
  private SwigDelegateIFriendManagerListener_6 swigDelegate6;
  private SwigDelegateIFriendManagerListener_7 swigDelegate7;
  private SwigDelegateIFriendManagerListener_8 swigDelegate8;
  private SwigDelegateIFriendManagerListener_9 swigDelegate9;
  private SwigDelegateIFriendManagerListener_10 swigDelegate10;
  private SwigDelegateIFriendManagerListener_11 swigDelegate11;
  private SwigDelegateIFriendManagerListener_12 swigDelegate12;
  private SwigDelegateIFriendManagerListener_13 swigDelegate13;

  /// <summary>
  /// Parameter lists SwigDerivedClassHasMethod uses to find each override by exact signature. Entry
  /// N must list the parameters of on* method N in order. They are static, so all listeners share
  /// them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(IFriendManager), typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(IFriendManager), typeof(int), typeof(IFriend) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(IFriendManager) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(IFriendManager), typeof(IFriend) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(IFriendManager), typeof(IFriend) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(IFriendManager), typeof(IFriend) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(IFriendManager), typeof(IFriend), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(IFriendManager), typeof(IFriend) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(IFriendManager), typeof(IFriend) };
}

}
