/*
 * Wraps a native room manager behind a handle and forwards each call to a matching
 * JalvoLiaCorePINVOKE entry point, passing the stored handle first and casting RoomType and
 * PlayerState to int. Calls that take a string, namely addRoom, quickJoin and takeRoomBriefs,
 * check for a pending native exception afterwards and rethrow it. Other calls return the native
 * result unchanged. Room, brief and brief-list results come back as new wrappers that do not own
 * their native objects. SetNull is the one path that can delete the native manager, and it does so
 * only when this wrapper owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IRoomManager {
  /// <summary>
  /// A handle of IntPtr.Zero means no native object is attached, which is exactly what IsNull
  /// tests.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// When true, SetNull deletes the native object. SetNull clears it after the delete, so the same
  /// wrapper never deletes twice.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether SetNull may delete the native object. getRoom and the other getters
  /// in this struct always pass false.
  /// </summary>
  internal IRoomManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// If the handle is already zero, this does nothing. Otherwise it deletes the native object only
  /// if this wrapper owns it, then zeroes the handle so IsNull reports true.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  /// <summary>
  /// Exposes the raw handle so other wrappers can pass it to native calls, in the same way addRoom
  /// passes IStrKeyValueContainer.getCPtr(pSettings).
  /// </summary>
  internal static HandleRef getCPtr(IRoomManager obj) {
    return obj.swigCPtr; 
  }

  /// <summary>
  /// init, uninit and reset pass only the handle, and unlike the string-taking calls they do no
  /// pending-exception check.
  /// </summary>
  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IRoomManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IRoomManager_uninit(swigCPtr);
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_IRoomManager_reset(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so calling SetNull on it never deletes the
  /// room. If the native call returns a zero pointer, the wrapper's IsNull is true.
  /// </summary>
  public IRoom getRoom(RoomType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getRoom(swigCPtr, (int)Type);
    IRoom ret = new IRoom(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each addRoom overload calls its own native entry point (SWIG_0 to SWIG_4) rather than filling
  /// in defaults here. Dropping trailing arguments therefore leaves their values to the native
  /// side.
  /// </summary>
  public int addRoom(RoomType Type, string MapName, int TeamCount, int MemberCountPerTeam, IStrKeyValueContainer pSettings, PlayerState _PlayerState) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_addRoom__SWIG_0(swigCPtr, (int)Type, MapName, TeamCount, MemberCountPerTeam, IStrKeyValueContainer.getCPtr(pSettings), (int)_PlayerState);
    // A native exception recorded during the call is rethrown here, so the int result is returned
    // only when nothing is pending.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addRoom(RoomType Type, string MapName, int TeamCount, int MemberCountPerTeam, IStrKeyValueContainer pSettings) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_addRoom__SWIG_1(swigCPtr, (int)Type, MapName, TeamCount, MemberCountPerTeam, IStrKeyValueContainer.getCPtr(pSettings));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addRoom(RoomType Type, string MapName, int TeamCount, int MemberCountPerTeam) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_addRoom__SWIG_2(swigCPtr, (int)Type, MapName, TeamCount, MemberCountPerTeam);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addRoom(RoomType Type, string MapName, int TeamCount) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_addRoom__SWIG_3(swigCPtr, (int)Type, MapName, TeamCount);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addRoom(RoomType Type, string MapName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_addRoom__SWIG_4(swigCPtr, (int)Type, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-argument overload calls a separate native entry point without Index. No exception
  /// check follows, so the native result is returned as-is.
  /// </summary>
  public int join(RoomType Type, int RoomId, int Union, int Index) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_join__SWIG_0(swigCPtr, (int)Type, RoomId, Union, Index);
    return ret;
  }

  public int join(RoomType Type, int RoomId, int Union) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_join__SWIG_1(swigCPtr, (int)Type, RoomId, Union);
    return ret;
  }

  public int leave(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_leave(swigCPtr, (int)Type);
    return ret;
  }

  public int kickout(RoomType Type, int KickedoutUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_kickout(swigCPtr, (int)Type, KickedoutUserId);
    return ret;
  }

  public int makeReady(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_makeReady(swigCPtr, (int)Type);
    return ret;
  }

  public int makeNotReady(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_makeNotReady(swigCPtr, (int)Type);
    return ret;
  }

  /// <summary>
  /// MapName is a string argument, and like addRoom this call checks for and rethrows a pending
  /// native exception.
  /// </summary>
  public int quickJoin(RoomType Type, string MapName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_quickJoin(swigCPtr, (int)Type, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Page is passed through unchanged. The current page and the page count are read back later via
  /// getPageOfRoomBriefs and getPageCountOfRoomBriefs.
  /// </summary>
  public int takeRoomBriefs(RoomType Type, int Page, string MapName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_takeRoomBriefs(swigCPtr, (int)Type, Page, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int cancelRoomBriefs(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_cancelRoomBriefs(swigCPtr, (int)Type);
    return ret;
  }

  public int invite(RoomType Type, int InvitedUserId, int Union, int Index) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_invite__SWIG_0(swigCPtr, (int)Type, InvitedUserId, Union, Index);
    return ret;
  }

  public int invite(RoomType Type, int InvitedUserId, int Union) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_invite__SWIG_1(swigCPtr, (int)Type, InvitedUserId, Union);
    return ret;
  }

  public int invite(RoomType Type, int InvitedUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_invite__SWIG_2(swigCPtr, (int)Type, InvitedUserId);
    return ret;
  }

  /// <summary>
  /// Like getRoom, the list wrapper does not own its native object.
  /// </summary>
  public IRoomBriefList getRoomBriefs() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getRoomBriefs(swigCPtr);
    IRoomBriefList ret = new IRoomBriefList(cPtr, false);
    return ret;
  }

  public int getPageOfRoomBriefs() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getPageOfRoomBriefs(swigCPtr);
    return ret;
  }

  public int getPageCountOfRoomBriefs() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getPageCountOfRoomBriefs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The brief is a non-owning wrapper. The invited union and index are fetched by separate calls
  /// and are not part of this result.
  /// </summary>
  public IRoomBrief getInvitedRoomBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getInvitedRoomBrief(swigCPtr);
    IRoomBrief ret = new IRoomBrief(cPtr, false);
    return ret;
  }

  public int getInvitedUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getInvitedUnion(swigCPtr);
    return ret;
  }

  public int getInvitedIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_getInvitedIndex(swigCPtr);
    return ret;
  }

  public int finish(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_finish(swigCPtr, (int)Type);
    return ret;
  }

  /// <summary>
  /// The two-argument overload omits Index and maps to its own native entry point.
  /// </summary>
  public int moveToTeam(RoomType Type, int Union, int Index) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_moveToTeam__SWIG_0(swigCPtr, (int)Type, Union, Index);
    return ret;
  }

  public int moveToTeam(RoomType Type, int Union) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_moveToTeam__SWIG_1(swigCPtr, (int)Type, Union);
    return ret;
  }

  public int saveRoomSettings(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_saveRoomSettings(swigCPtr, (int)Type);
    return ret;
  }

  public int enterTimeout(RoomType Type, int TimeOut) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_enterTimeout(swigCPtr, (int)Type, TimeOut);
    return ret;
  }

  /// <summary>
  /// IsPrivate is handed to the native call as a bool, while Type is cast to int as elsewhere.
  /// </summary>
  public int makePrivate(RoomType Type, bool IsPrivate) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_makePrivate(swigCPtr, (int)Type, IsPrivate);
    return ret;
  }

  public int saveExtraData(RoomType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomManager_saveExtraData(swigCPtr, (int)Type);
    return ret;
  }

  /// <summary>
  /// Only the listener's native handle crosses the boundary. unregisterListener takes the handle
  /// obtained from the same getCPtr call.
  /// </summary>
  public void registerListener(IRoomManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IRoomManager_registerListener(swigCPtr, IRoomManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IRoomManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IRoomManager_unregisterListener(swigCPtr, IRoomManagerListener.getCPtr(pListener));
  }

}

}
