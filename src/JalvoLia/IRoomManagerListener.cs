/*
 * Wraps a native room-manager listener object so that managed code can receive room, member and
 * team events by overriding virtual methods. The public constructor creates the native object,
 * then SwigDirectorConnect uses reflection to find which of the 38 callbacks the runtime subclass
 * overrides. It builds a delegate only for those and hands all 38 slots, null where a method is
 * not overridden, to the native side in a fixed positional order. When native code raises an
 * event, the matching SwigDirector handler wraps the raw pointers in new non-owning wrappers and
 * calls the virtual method, which lands in the subclass override. A call to a virtual method from
 * managed code goes the other way, down to native code, and picks one of two entry points by the
 * same override check.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Listener whose native lifetime is tracked through swigCPtr and the ownership flag swigCMemOwn,
/// which comes from the base class chain because it is not declared here. Subclass it and override
/// on* methods to receive events: only overridden methods get a native callback wired, and only
/// when the public constructor is used.
/// </summary>
public class IRoomManagerListener : BaseListener {
  /// <summary>
  /// Native pointer for this listener type, kept separately from the upcast pointer handed to
  /// BaseListener. A HandleRef with a null wrapper keeps no managed object alive. Dispose resets it
  /// to IntPtr.Zero, which is the value Dispose checks to know the native object is already
  /// released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes an existing native pointer. The base receives the pointer converted through the upcast
  /// call, so it addresses the BaseListener part, while this class keeps the unconverted one.
  /// cMemoryOwn decides whether Dispose deletes the native object. This path does not call
  /// SwigDirectorConnect, so an instance built only this way has no managed callbacks wired.
  /// </summary>
  internal IRoomManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    // The raw pointer as received, used for every native call this class makes.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a new native listener owned by this instance (ownership true), then wires the
  /// callbacks. The order matters: the chained constructor must set swigCPtr first, because
  /// SwigDirectorConnect passes it to the native connect call. GetType() inside that call already
  /// reports the most-derived subclass, even though the subclass constructor body has not run yet.
  /// </summary>
  public IRoomManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IRoomManagerListener(), true) {
    // Runs before any subclass constructor body, so overrides must not depend on subclass fields
    // being set if native code can call back immediately.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Unwraps a listener for native calls. A null listener becomes a zero handle rather than
  /// throwing; otherwise the stored handle is returned, and that handle is already zero after
  /// Dispose.
  /// </summary>
  internal static HandleRef getCPtr(IRoomManagerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose when the object is collected without an explicit call. Dispose
  /// suppresses finalization, so an explicitly disposed object does not come back here.
  /// </summary>
  ~IRoomManagerListener() {
    Dispose();
  }

  public override void Dispose() {
    // Locks on the instance so that two concurrent Dispose calls cannot both pass the non-zero
    // check and both reach the delete.
    lock(this) {
      // A zero handle means the object was already released or never set, so the block is skipped
      // and a repeated Dispose does nothing on the native side.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning instances, such as those built with cMemoryOwn false, skip deletion and only
        // drop the pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later Dispose sees false and does
          // not delete the same native object again.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IRoomManagerListener(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so getCPtr and every on* method pass a zero
        // handle from now on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, even when the handle was already zero, so the finalizer never
      // runs after an explicit call.
      GC.SuppressFinalize(this);
      // The base class releases its own state inside the same lock, after this class has zeroed
      // its pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Default behaviour forwards to native code. If the runtime type overrides onAddRoom (matched by
  /// name plus the types in swigMethodTypes0), this body runs only through base.onAddRoom from the
  /// override, and it calls the explicit native entry point. Otherwise it calls the plain one.
  /// Either way the current swigCPtr is passed, so after Dispose the native side receives a zero
  /// handle.
  /// </summary>
  public virtual void onAddRoom(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onAddRoom", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onAddRoomSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onAddRoom(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Same two-way dispatch, checked against swigMethodTypes1. The string must equal the method name
  /// exactly: renaming the method without updating the string, here and in SwigDirectorConnect,
  /// breaks the override check.
  /// </summary>
  public virtual void onJoin(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onJoin", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onJoinSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onJoin(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 2 here must match swigMethodTypes2, swigDelegate2 and the third delegate slot in the
  /// connect call. The four are tied by position, not by name.
  /// </summary>
  public virtual void onLeave(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onLeave", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onLeaveSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onLeave(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// ErrorCode is forwarded unchanged to whichever native entry is chosen; nothing in this class
  /// interprets it.
  /// </summary>
  public virtual void onKickout(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onKickout", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onKickoutSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onKickout(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// The reflection lookup runs on every call, not only at connect time, so each invocation pays
  /// for a GetMethod search before reaching native code.
  /// </summary>
  public virtual void onMakeReady(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onMakeReady", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakeReadySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakeReady(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Checked with swigMethodTypes5, which is {IRoomManager, int}. A subclass method with the same
  /// name but a different parameter list is not matched, so it neither gets a native delegate nor
  /// changes which entry point this body uses.
  /// </summary>
  public virtual void onMakeNotReady(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onMakeNotReady", swigMethodTypes5))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakeNotReadySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakeNotReady(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// A managed caller that invokes this on a listener without an override reaches the plain native
  /// entry point directly.
  /// </summary>
  public virtual void onQuickJoin(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onQuickJoin", swigMethodTypes6))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onQuickJoinSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onQuickJoin(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Has its own slot (7), separate from onCancelRoomBriefs at slot 8, so overriding one does not
  /// wire the other.
  /// </summary>
  public virtual void onTakeRoomBriefs(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onTakeRoomBriefs", swigMethodTypes7))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onTakeRoomBriefsSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onTakeRoomBriefs(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 8. The manager wrapper is turned back into its raw handle by IRoomManager.getCPtr before
  /// either native call.
  /// </summary>
  public virtual void onCancelRoomBriefs(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onCancelRoomBriefs", swigMethodTypes8))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onCancelRoomBriefsSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onCancelRoomBriefs(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Separate from onNotifyInvitedBy (index 31), which carries a user id instead of an error code;
  /// the two are wired independently.
  /// </summary>
  public virtual void onInvite(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onInvite", swigMethodTypes9))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onInviteSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onInvite(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Result callback with an error code. The related onNotifyFinish (index 32) carries a room
  /// wrapper instead and has its own slot.
  /// </summary>
  public virtual void onFinish(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onFinish", swigMethodTypes10))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onFinishSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onFinish(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 11. Compare onNotifyMoveToTeam at 33, which passes the member rather than an error code.
  /// </summary>
  public virtual void onMoveToTeam(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onMoveToTeam", swigMethodTypes11))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMoveToTeamSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMoveToTeam(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 12. Settings changes made by others arrive through onNotifyRoomSettingsChanged at 35
  /// instead.
  /// </summary>
  public virtual void onSaveRoomSettings(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSaveRoomSettings", swigMethodTypes12))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onSaveRoomSettingsSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onSaveRoomSettings(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Spelled with a capital O in TimeOut. The string here and in SwigDirectorConnect must keep that
  /// spelling, unlike onNotifyRoomEnterTimeout at index 21.
  /// </summary>
  public virtual void onRoomEnterTimeOut(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onRoomEnterTimeOut", swigMethodTypes13))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onRoomEnterTimeOutSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onRoomEnterTimeOut(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 14. The matching notification, onNotifyMakePrivate at 36, passes a room wrapper.
  /// </summary>
  public virtual void onMakePrivate(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onMakePrivate", swigMethodTypes14))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakePrivateSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onMakePrivate(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// Index 15 is the last of the sixteen callbacks (0 to 15) shaped as (IRoomManager, int). From 16
  /// on, the second argument is a wrapper object rather than a number.
  /// </summary>
  public virtual void onSaveExtraData(IRoomManager pManager, int ErrorCode) {
    if (SwigDerivedClassHasMethod("onSaveExtraData", swigMethodTypes15))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onSaveExtraDataSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onSaveExtraData(swigCPtr, IRoomManager.getCPtr(pManager), ErrorCode);
  }

  /// <summary>
  /// First of the notifications. The second argument is an IRoom wrapper converted with
  /// IRoom.getCPtr, and swigMethodTypes16 lists IRoom instead of int.
  /// </summary>
  public virtual void onNotifyAddRoom(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyAddRoom", swigMethodTypes16))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAddRoomSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAddRoom(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 17. This is a separate slot from the after-remove notification at 18, so a subclass may
  /// override either or both.
  /// </summary>
  public virtual void onNotifyBeforeRemoveRoom(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyBeforeRemoveRoom", swigMethodTypes17))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyBeforeRemoveRoomSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyBeforeRemoveRoom(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 18. The room wrapper here comes from the director handler, which builds it new for this
  /// call.
  /// </summary>
  public virtual void onNotifyAfterRemoveRoom(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyAfterRemoveRoom", swigMethodTypes18))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAfterRemoveRoomSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAfterRemoveRoom(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 19, dispatched the same way as the other room notifications.
  /// </summary>
  public virtual void onNotifyRoomInfoChanged(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyRoomInfoChanged", swigMethodTypes19))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomInfoChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomInfoChanged(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// First of three timeout notifications (20, 21, 22), each passing a room wrapper and each wired
  /// only when overridden.
  /// </summary>
  public virtual void onNotifyRoomTimeout(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyRoomTimeout", swigMethodTypes20))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomTimeoutSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomTimeout(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 21. This spelling, Timeout in lower case, differs from onRoomEnterTimeOut at index 13,
  /// so the two never match each other in the reflection lookup.
  /// </summary>
  public virtual void onNotifyRoomEnterTimeout(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyRoomEnterTimeout", swigMethodTypes21))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomEnterTimeoutSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomEnterTimeout(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 22, the last of the room-typed timeout notifications.
  /// </summary>
  public virtual void onNotifyRoomLeaveTimeout(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyRoomLeaveTimeout", swigMethodTypes22))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomLeaveTimeoutSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomLeaveTimeout(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// From here the second argument is an IRoomMember. swigMethodTypes23 must list IRoomMember for
  /// the override check to find the subclass method.
  /// </summary>
  public virtual void onNotifyJoin(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyJoin", swigMethodTypes23))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyJoinSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyJoin(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// Takes three arguments: the member wrapper plus UserId, forwarded as a plain int.
  /// swigMethodTypes24 lists all three types in declaration order.
  /// </summary>
  public virtual void onNotifyBeforeLeave(IRoomManager pManager, IRoomMember pMember, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifyBeforeLeave", swigMethodTypes24))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyBeforeLeaveSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), UserId);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyBeforeLeave(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), UserId);
  }

  /// <summary>
  /// Index 25, with the same three-argument shape as the before-leave notification at 24.
  /// </summary>
  public virtual void onNotifyAfterLeave(IRoomManager pManager, IRoomMember pMember, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifyAfterLeave", swigMethodTypes25))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAfterLeaveSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), UserId);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyAfterLeave(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), UserId);
  }

  /// <summary>
  /// The only callback carrying an IRoomTeam, index 26, converted with IRoomTeam.getCPtr.
  /// </summary>
  public virtual void onNotifyRoomTeamInfoChanged(IRoomManager pManager, IRoomTeam pTeam) {
    if (SwigDerivedClassHasMethod("onNotifyRoomTeamInfoChanged", swigMethodTypes26))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomTeamInfoChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomTeam.getCPtr(pTeam));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomTeamInfoChanged(swigCPtr, IRoomManager.getCPtr(pManager), IRoomTeam.getCPtr(pTeam));
  }

  /// <summary>
  /// Takes two IRoomMember arguments of the same type. Their order, pMember then pKickedoutMember,
  /// is kept through both native calls and the director handler. Swapping the parameters would
  /// silently swap their meanings, because the compiler cannot tell them apart.
  /// </summary>
  public virtual void onNotifyKickedoutBy(IRoomManager pManager, IRoomMember pMember, IRoomMember pKickedoutMember) {
    if (SwigDerivedClassHasMethod("onNotifyKickedoutBy", swigMethodTypes27))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyKickedoutBySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), IRoomMember.getCPtr(pKickedoutMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyKickedoutBy(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember), IRoomMember.getCPtr(pKickedoutMember));
  }

  /// <summary>
  /// Index 28, member-typed like the other readiness notification at 29.
  /// </summary>
  public virtual void onNotifyMakeReady(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyMakeReady", swigMethodTypes28))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakeReadySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakeReady(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// Index 29, wired independently of index 28.
  /// </summary>
  public virtual void onNotifyMakeNotReady(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyMakeNotReady", swigMethodTypes29))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakeNotReadySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakeNotReady(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// Index 30, member-typed.
  /// </summary>
  public virtual void onNotifyMemberInfoChanged(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyMemberInfoChanged", swigMethodTypes30))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMemberInfoChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMemberInfoChanged(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// Has the same (IRoomManager, int) shape as the result callbacks, but the int is UserId. Index
  /// 31.
  /// </summary>
  public virtual void onNotifyInvitedBy(IRoomManager pManager, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifyInvitedBy", swigMethodTypes31))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyInvitedBySwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), UserId);
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyInvitedBy(swigCPtr, IRoomManager.getCPtr(pManager), UserId);
  }

  /// <summary>
  /// Index 32. It passes a room, unlike onFinish, which passes an error code.
  /// </summary>
  public virtual void onNotifyFinish(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyFinish", swigMethodTypes32))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyFinishSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyFinish(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 33, member-typed.
  /// </summary>
  public virtual void onNotifyMoveToTeam(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyMoveToTeam", swigMethodTypes33))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMoveToTeamSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMoveToTeam(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// The only callback with the manager alone; swigMethodTypes34 has a single entry.
  /// </summary>
  public virtual void onNotifyRoomBriefsChanged(IRoomManager pManager) {
    if (SwigDerivedClassHasMethod("onNotifyRoomBriefsChanged", swigMethodTypes34))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomBriefsChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomBriefsChanged(swigCPtr, IRoomManager.getCPtr(pManager));
  }

  /// <summary>
  /// Index 35, room-typed.
  /// </summary>
  public virtual void onNotifyRoomSettingsChanged(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyRoomSettingsChanged", swigMethodTypes35))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomSettingsChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyRoomSettingsChanged(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 36, room-typed.
  /// </summary>
  public virtual void onNotifyMakePrivate(IRoomManager pManager, IRoom pRoom) {
    if (SwigDerivedClassHasMethod("onNotifyMakePrivate", swigMethodTypes36))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakePrivateSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyMakePrivate(swigCPtr, IRoomManager.getCPtr(pManager), IRoom.getCPtr(pRoom));
  }

  /// <summary>
  /// Index 37, the last slot. It passes a member, not an error code as onSaveExtraData does.
  /// </summary>
  public virtual void onNotifyExtraDataChanged(IRoomManager pManager, IRoomMember pMember) {
    if (SwigDerivedClassHasMethod("onNotifyExtraDataChanged", swigMethodTypes37))
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyExtraDataChangedSwigExplicitIRoomManagerListener(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
    else
      JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_onNotifyExtraDataChanged(swigCPtr, IRoomManager.getCPtr(pManager), IRoomMember.getCPtr(pMember));
  }

  /// <summary>
  /// Builds the callback table once per instance, and only from the public constructor. For each of
  /// the 38 events it creates a delegate to the matching private handler only when the runtime type
  /// overrides the public method; the rest stay null. Example: a subclass that overrides only
  /// onJoin and onNotifyJoin ends up with swigDelegate1 and swigDelegate23 set and 36 null slots in
  /// the connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Uses the same name and type array as the public method's own dispatch, so the wiring here
    // and the explicit-or-plain choice there agree for each method.
    if (SwigDerivedClassHasMethod("onAddRoom", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIRoomManagerListener_0(SwigDirectoronAddRoom);
    if (SwigDerivedClassHasMethod("onJoin", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIRoomManagerListener_1(SwigDirectoronJoin);
    if (SwigDerivedClassHasMethod("onLeave", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIRoomManagerListener_2(SwigDirectoronLeave);
    if (SwigDerivedClassHasMethod("onKickout", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIRoomManagerListener_3(SwigDirectoronKickout);
    if (SwigDerivedClassHasMethod("onMakeReady", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIRoomManagerListener_4(SwigDirectoronMakeReady);
    if (SwigDerivedClassHasMethod("onMakeNotReady", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIRoomManagerListener_5(SwigDirectoronMakeNotReady);
    if (SwigDerivedClassHasMethod("onQuickJoin", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIRoomManagerListener_6(SwigDirectoronQuickJoin);
    if (SwigDerivedClassHasMethod("onTakeRoomBriefs", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIRoomManagerListener_7(SwigDirectoronTakeRoomBriefs);
    if (SwigDerivedClassHasMethod("onCancelRoomBriefs", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIRoomManagerListener_8(SwigDirectoronCancelRoomBriefs);
    if (SwigDerivedClassHasMethod("onInvite", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIRoomManagerListener_9(SwigDirectoronInvite);
    if (SwigDerivedClassHasMethod("onFinish", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIRoomManagerListener_10(SwigDirectoronFinish);
    if (SwigDerivedClassHasMethod("onMoveToTeam", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIRoomManagerListener_11(SwigDirectoronMoveToTeam);
    if (SwigDerivedClassHasMethod("onSaveRoomSettings", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIRoomManagerListener_12(SwigDirectoronSaveRoomSettings);
    if (SwigDerivedClassHasMethod("onRoomEnterTimeOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIRoomManagerListener_13(SwigDirectoronRoomEnterTimeOut);
    if (SwigDerivedClassHasMethod("onMakePrivate", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateIRoomManagerListener_14(SwigDirectoronMakePrivate);
    if (SwigDerivedClassHasMethod("onSaveExtraData", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateIRoomManagerListener_15(SwigDirectoronSaveExtraData);
    // From slot 16 on, the delegates carry a wrapper pointer where slots 0 to 15 carried an error
    // code.
    if (SwigDerivedClassHasMethod("onNotifyAddRoom", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateIRoomManagerListener_16(SwigDirectoronNotifyAddRoom);
    if (SwigDerivedClassHasMethod("onNotifyBeforeRemoveRoom", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateIRoomManagerListener_17(SwigDirectoronNotifyBeforeRemoveRoom);
    if (SwigDerivedClassHasMethod("onNotifyAfterRemoveRoom", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateIRoomManagerListener_18(SwigDirectoronNotifyAfterRemoveRoom);
    if (SwigDerivedClassHasMethod("onNotifyRoomInfoChanged", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateIRoomManagerListener_19(SwigDirectoronNotifyRoomInfoChanged);
    if (SwigDerivedClassHasMethod("onNotifyRoomTimeout", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateIRoomManagerListener_20(SwigDirectoronNotifyRoomTimeout);
    if (SwigDerivedClassHasMethod("onNotifyRoomEnterTimeout", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateIRoomManagerListener_21(SwigDirectoronNotifyRoomEnterTimeout);
    if (SwigDerivedClassHasMethod("onNotifyRoomLeaveTimeout", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateIRoomManagerListener_22(SwigDirectoronNotifyRoomLeaveTimeout);
    if (SwigDerivedClassHasMethod("onNotifyJoin", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateIRoomManagerListener_23(SwigDirectoronNotifyJoin);
    // The two leave notifications take an extra int, so their delegate types have four parameters.
    if (SwigDerivedClassHasMethod("onNotifyBeforeLeave", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateIRoomManagerListener_24(SwigDirectoronNotifyBeforeLeave);
    if (SwigDerivedClassHasMethod("onNotifyAfterLeave", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateIRoomManagerListener_25(SwigDirectoronNotifyAfterLeave);
    if (SwigDerivedClassHasMethod("onNotifyRoomTeamInfoChanged", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateIRoomManagerListener_26(SwigDirectoronNotifyRoomTeamInfoChanged);
    // Slot 27 passes two member pointers, acting member first.
    if (SwigDerivedClassHasMethod("onNotifyKickedoutBy", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateIRoomManagerListener_27(SwigDirectoronNotifyKickedoutBy);
    if (SwigDerivedClassHasMethod("onNotifyMakeReady", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateIRoomManagerListener_28(SwigDirectoronNotifyMakeReady);
    if (SwigDerivedClassHasMethod("onNotifyMakeNotReady", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateIRoomManagerListener_29(SwigDirectoronNotifyMakeNotReady);
    if (SwigDerivedClassHasMethod("onNotifyMemberInfoChanged", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateIRoomManagerListener_30(SwigDirectoronNotifyMemberInfoChanged);
    if (SwigDerivedClassHasMethod("onNotifyInvitedBy", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateIRoomManagerListener_31(SwigDirectoronNotifyInvitedBy);
    if (SwigDerivedClassHasMethod("onNotifyFinish", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateIRoomManagerListener_32(SwigDirectoronNotifyFinish);
    if (SwigDerivedClassHasMethod("onNotifyMoveToTeam", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateIRoomManagerListener_33(SwigDirectoronNotifyMoveToTeam);
    // Slot 34 has only pObj and pManager.
    if (SwigDerivedClassHasMethod("onNotifyRoomBriefsChanged", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateIRoomManagerListener_34(SwigDirectoronNotifyRoomBriefsChanged);
    if (SwigDerivedClassHasMethod("onNotifyRoomSettingsChanged", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateIRoomManagerListener_35(SwigDirectoronNotifyRoomSettingsChanged);
    if (SwigDerivedClassHasMethod("onNotifyMakePrivate", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateIRoomManagerListener_36(SwigDirectoronNotifyMakePrivate);
    if (SwigDerivedClassHasMethod("onNotifyExtraDataChanged", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateIRoomManagerListener_37(SwigDirectoronNotifyExtraDataChanged);
    // No factory is supplied; the connect call receives a zero pointer in that position.
    IntPtr factory = System.IntPtr.Zero;
    // Passes the native pointer and all 38 delegate fields in index order. The native side
    // receives them by position, so this argument order must match the delegate numbering. Fields
    // rather than locals hold the delegates, so the function pointers marshalled to native code
    // stay backed by live managed objects for as long as this instance lives.
    JalvoLiaCorePINVOKE.CSharp_IRoomManagerListener_director_connect(factory, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37);
  }

  /// <summary>
  /// Reports whether the runtime type supplies its own version of a method. Example: for a class
  /// MyListener overriding onJoin, the lookup returns MyListener.onJoin, DeclaringType is
  /// MyListener, and the result is true. For a plain IRoomManagerListener, DeclaringType is
  /// IRoomManagerListener, and IsSubclassOf returns false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with the exact parameter types given. The
    // type array must list the parameters in order; an overload with other types is not
    // considered.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Follows the whole chain. A GrandChild that inherits Child's override of onJoin gets
    // DeclaringType Child, which is still a subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IRoomManagerListener));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----

  public delegate void SwigDelegateIRoomManagerListener_0(IntPtr pObj, IntPtr pManager, int ErrorCode);
  /// <summary>
  /// Delegates 0 to 15 share one shape: the native listener pointer, the manager pointer and an int
  /// result code. Each handler's attribute names its own numbered type.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_1(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_2(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_3(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_4(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_5(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_6(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_7(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_8(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_9(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_10(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_11(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_12(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_13(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_14(IntPtr pObj, IntPtr pManager, int ErrorCode);
  public delegate void SwigDelegateIRoomManagerListener_15(IntPtr pObj, IntPtr pManager, int ErrorCode);
  /// <summary>
  /// Delegates 16 to 22 are room notifications, with a room pointer as the third parameter.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_16(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_17(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_18(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_19(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_20(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_21(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_22(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  /// <summary>
  /// Delegate 23 carries a member pointer.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_23(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  /// <summary>
  /// Delegates 24 and 25 add the user id after the member pointer.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_24(IntPtr pObj, IntPtr pManager, IntPtr pMember, int UserId);
  public delegate void SwigDelegateIRoomManagerListener_25(IntPtr pObj, IntPtr pManager, IntPtr pMember, int UserId);
  /// <summary>
  /// Delegate 26 carries a team pointer.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_26(IntPtr pObj, IntPtr pManager, IntPtr pTeam);
  /// <summary>
  /// Delegate 27 carries two member pointers: the acting member, then the one kicked out.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_27(IntPtr pObj, IntPtr pManager, IntPtr pMember, IntPtr pKickedoutMember);
  public delegate void SwigDelegateIRoomManagerListener_28(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  public delegate void SwigDelegateIRoomManagerListener_29(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  public delegate void SwigDelegateIRoomManagerListener_30(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  /// <summary>
  /// Delegate 31 carries the manager pointer and a user id, with no wrapper.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_31(IntPtr pObj, IntPtr pManager, int UserId);
  public delegate void SwigDelegateIRoomManagerListener_32(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_33(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  /// <summary>
  /// Delegate 34 carries the manager pointer only.
  /// </summary>
  public delegate void SwigDelegateIRoomManagerListener_34(IntPtr pObj, IntPtr pManager);
  public delegate void SwigDelegateIRoomManagerListener_35(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_36(IntPtr pObj, IntPtr pManager, IntPtr pRoom);
  public delegate void SwigDelegateIRoomManagerListener_37(IntPtr pObj, IntPtr pManager, IntPtr pMember);
  /// <summary>
  /// Delegate instances kept on the object. Each is null for an event the subclass does not
  /// override. They are assigned only in SwigDirectorConnect and live as long as the listener.
  /// </summary>
  private SwigDelegateIRoomManagerListener_0 swigDelegate0;
  private SwigDelegateIRoomManagerListener_1 swigDelegate1;
  private SwigDelegateIRoomManagerListener_2 swigDelegate2;
  private SwigDelegateIRoomManagerListener_3 swigDelegate3;
  private SwigDelegateIRoomManagerListener_4 swigDelegate4;
  private SwigDelegateIRoomManagerListener_5 swigDelegate5;
  private SwigDelegateIRoomManagerListener_6 swigDelegate6;
  private SwigDelegateIRoomManagerListener_7 swigDelegate7;
  private SwigDelegateIRoomManagerListener_8 swigDelegate8;
  private SwigDelegateIRoomManagerListener_9 swigDelegate9;
  private SwigDelegateIRoomManagerListener_10 swigDelegate10;
  private SwigDelegateIRoomManagerListener_11 swigDelegate11;
  private SwigDelegateIRoomManagerListener_12 swigDelegate12;
  private SwigDelegateIRoomManagerListener_13 swigDelegate13;
  private SwigDelegateIRoomManagerListener_14 swigDelegate14;
  private SwigDelegateIRoomManagerListener_15 swigDelegate15;
  private SwigDelegateIRoomManagerListener_16 swigDelegate16;
  private SwigDelegateIRoomManagerListener_17 swigDelegate17;
  private SwigDelegateIRoomManagerListener_18 swigDelegate18;
  private SwigDelegateIRoomManagerListener_19 swigDelegate19;
  private SwigDelegateIRoomManagerListener_20 swigDelegate20;
  private SwigDelegateIRoomManagerListener_21 swigDelegate21;
  private SwigDelegateIRoomManagerListener_22 swigDelegate22;
  private SwigDelegateIRoomManagerListener_23 swigDelegate23;
  private SwigDelegateIRoomManagerListener_24 swigDelegate24;
  private SwigDelegateIRoomManagerListener_25 swigDelegate25;
  private SwigDelegateIRoomManagerListener_26 swigDelegate26;
  private SwigDelegateIRoomManagerListener_27 swigDelegate27;
  private SwigDelegateIRoomManagerListener_28 swigDelegate28;
  private SwigDelegateIRoomManagerListener_29 swigDelegate29;
  private SwigDelegateIRoomManagerListener_30 swigDelegate30;
  private SwigDelegateIRoomManagerListener_31 swigDelegate31;
  private SwigDelegateIRoomManagerListener_32 swigDelegate32;
  private SwigDelegateIRoomManagerListener_33 swigDelegate33;
  private SwigDelegateIRoomManagerListener_34 swigDelegate34;
  private SwigDelegateIRoomManagerListener_35 swigDelegate35;
  private SwigDelegateIRoomManagerListener_36 swigDelegate36;
  /// <summary>
  /// The last slot; the connect call expects exactly these 38 fields, 0 through 37.
  /// </summary>
  private SwigDelegateIRoomManagerListener_37 swigDelegate37;

  /// <summary>
  /// Parameter type lists used by the override check. They are static, so all instances share them.
  /// Each must mirror the public method's parameter list exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IRoomManager), typeof(int) };
  /// <summary>
  /// Marks the handler as a native callback target for ahead-of-time compiled runtimes, naming the
  /// delegate type it is bound through.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_0))]
  private void SwigDirectoronAddRoom(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // pObj is ignored because the delegate is already bound to this instance. A new IRoomManager
    // wrapper is built on every callback with ownership false, so each event hands the override a
    // distinct wrapper object even when the pointer is the same; do not rely on reference equality
    // between callbacks.
    onAddRoom(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_1))]
  private void SwigDirectoronJoin(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // The virtual call dispatches to the subclass override, which is why this handler exists only
    // when such an override was found.
    onJoin(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_2))]
  private void SwigDirectoronLeave(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // The ErrorCode from native code reaches the override unchanged.
    onLeave(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_3))]
  private void SwigDirectoronKickout(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // Same pattern: wrap the manager pointer, then call the virtual method.
    onKickout(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_4))]
  private void SwigDirectoronMakeReady(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onMakeReady(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_5))]
  private void SwigDirectoronMakeNotReady(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onMakeNotReady(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_6))]
  private void SwigDirectoronQuickJoin(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // Reached only through swigDelegate6.
    onQuickJoin(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes7 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_7))]
  private void SwigDirectoronTakeRoomBriefs(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onTakeRoomBriefs(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_8))]
  private void SwigDirectoronCancelRoomBriefs(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onCancelRoomBriefs(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_9))]
  private void SwigDirectoronInvite(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onInvite(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes10 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_10))]
  private void SwigDirectoronFinish(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    // Same wrapping as the other result callbacks, with ownership false.
    onFinish(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_11))]
  private void SwigDirectoronMoveToTeam(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onMoveToTeam(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_12))]
  private void SwigDirectoronSaveRoomSettings(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onSaveRoomSettings(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_13))]
  private void SwigDirectoronRoomEnterTimeOut(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onRoomEnterTimeOut(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_14))]
  private void SwigDirectoronMakePrivate(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onMakePrivate(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_15))]
  private void SwigDirectoronSaveExtraData(IntPtr pObj, IntPtr pManager, int ErrorCode) {
    onSaveExtraData(new IRoomManager(pManager, false), ErrorCode);
  }

  private static Type[] swigMethodTypes16 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_16))]
  private void SwigDirectoronNotifyAddRoom(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    // Two wrappers are created per notification, one for the manager and one for the room, both
    // with ownership false.
    onNotifyAddRoom(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_17))]
  private void SwigDirectoronNotifyBeforeRemoveRoom(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    // Fires for the before-remove notification, with a new room wrapper built for this call.
    onNotifyBeforeRemoveRoom(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_18))]
  private void SwigDirectoronNotifyAfterRemoveRoom(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyAfterRemoveRoom(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_19))]
  private void SwigDirectoronNotifyRoomInfoChanged(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyRoomInfoChanged(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_20))]
  private void SwigDirectoronNotifyRoomTimeout(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyRoomTimeout(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes21 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_21))]
  private void SwigDirectoronNotifyRoomEnterTimeout(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyRoomEnterTimeout(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_22))]
  private void SwigDirectoronNotifyRoomLeaveTimeout(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyRoomLeaveTimeout(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_23))]
  private void SwigDirectoronNotifyJoin(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    // The member pointer is wrapped as IRoomMember with ownership false.
    onNotifyJoin(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(IRoomManager), typeof(IRoomMember), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_24))]
  private void SwigDirectoronNotifyBeforeLeave(IntPtr pObj, IntPtr pManager, IntPtr pMember, int UserId) {
    // UserId passes through unchanged as an int, after the two wrappers.
    onNotifyBeforeLeave(new IRoomManager(pManager, false), new IRoomMember(pMember, false), UserId);
  }

  private static Type[] swigMethodTypes25 = new Type[] { typeof(IRoomManager), typeof(IRoomMember), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_25))]
  private void SwigDirectoronNotifyAfterLeave(IntPtr pObj, IntPtr pManager, IntPtr pMember, int UserId) {
    onNotifyAfterLeave(new IRoomManager(pManager, false), new IRoomMember(pMember, false), UserId);
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(IRoomManager), typeof(IRoomTeam) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_26))]
  private void SwigDirectoronNotifyRoomTeamInfoChanged(IntPtr pObj, IntPtr pManager, IntPtr pTeam) {
    // Wraps the team pointer as IRoomTeam with ownership false.
    onNotifyRoomTeamInfoChanged(new IRoomManager(pManager, false), new IRoomTeam(pTeam, false));
  }

  private static Type[] swigMethodTypes27 = new Type[] { typeof(IRoomManager), typeof(IRoomMember), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_27))]
  private void SwigDirectoronNotifyKickedoutBy(IntPtr pObj, IntPtr pManager, IntPtr pMember, IntPtr pKickedoutMember) {
    // Both member wrappers are created in argument order, so the first is pMember and the second
    // is pKickedoutMember.
    onNotifyKickedoutBy(new IRoomManager(pManager, false), new IRoomMember(pMember, false), new IRoomMember(pKickedoutMember, false));
  }

  private static Type[] swigMethodTypes28 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_28))]
  private void SwigDirectoronNotifyMakeReady(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    onNotifyMakeReady(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  private static Type[] swigMethodTypes29 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_29))]
  private void SwigDirectoronNotifyMakeNotReady(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    onNotifyMakeNotReady(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  private static Type[] swigMethodTypes30 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_30))]
  private void SwigDirectoronNotifyMemberInfoChanged(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    onNotifyMemberInfoChanged(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  private static Type[] swigMethodTypes31 = new Type[] { typeof(IRoomManager), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_31))]
  private void SwigDirectoronNotifyInvitedBy(IntPtr pObj, IntPtr pManager, int UserId) {
    // Only the manager pointer is wrapped; UserId is passed straight through.
    onNotifyInvitedBy(new IRoomManager(pManager, false), UserId);
  }

  private static Type[] swigMethodTypes32 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_32))]
  private void SwigDirectoronNotifyFinish(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyFinish(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes33 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_33))]
  private void SwigDirectoronNotifyMoveToTeam(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    onNotifyMoveToTeam(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  private static Type[] swigMethodTypes34 = new Type[] { typeof(IRoomManager) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_34))]
  private void SwigDirectoronNotifyRoomBriefsChanged(IntPtr pObj, IntPtr pManager) {
    // Only one wrapper is created, because no room or member pointer comes with this event.
    onNotifyRoomBriefsChanged(new IRoomManager(pManager, false));
  }

  private static Type[] swigMethodTypes35 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_35))]
  private void SwigDirectoronNotifyRoomSettingsChanged(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyRoomSettingsChanged(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes36 = new Type[] { typeof(IRoomManager), typeof(IRoom) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_36))]
  private void SwigDirectoronNotifyMakePrivate(IntPtr pObj, IntPtr pManager, IntPtr pRoom) {
    onNotifyMakePrivate(new IRoomManager(pManager, false), new IRoom(pRoom, false));
  }

  private static Type[] swigMethodTypes37 = new Type[] { typeof(IRoomManager), typeof(IRoomMember) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRoomManagerListener_37))]
  private void SwigDirectoronNotifyExtraDataChanged(IntPtr pObj, IntPtr pManager, IntPtr pMember) {
    // The last handler, bound through delegate type 37, wraps the member pointer the same way as
    // the other member notifications.
    onNotifyExtraDataChanged(new IRoomManager(pManager, false), new IRoomMember(pMember, false));
  }

  // ---- Director method handling ends here ----
}
}
