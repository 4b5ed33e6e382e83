/*
 * Exposes native room, team, member, scene and scene-system objects to C# through thin wrappers
 * that forward every call to JalvoLiaCorePINVOKE with the wrapped native pointer. Most types are
 * structs holding a HandleRef plus an ownership flag: SetNull releases the native object only when
 * that flag is set, and every navigation getter here builds its result with the flag cleared, so a
 * wrapper obtained from a getter never deletes what it points at. Objects link to one another: a
 * team yields its room and members, a member yields its team, and factories hand out info objects.
 * IScenePlayerListener is a class instead, so native code can call its virtual handlers back in
 * C#.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Value-type wrapper around one native room member. Copying the struct copies both the handle and
/// the ownership flag, so clearing one copy leaves every other copy still pointing at the native
/// object.
/// </summary>
public struct IRoomMember {
  /// <summary>
  /// Native pointer that every method forwards. A zero pointer, as in default(IRoomMember), makes
  /// IsNull true.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// When true, SetNull deletes the native member. Wrappers returned by the getters in this
  /// document are always built with this flag false.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer unchecked. A zero cPtr is accepted and simply yields a wrapper whose IsNull
  /// is true.
  /// </summary>
  internal IRoomMember(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Releases the native object only if this copy owns it, then zeroes the handle. Calling it again
  /// is harmless because IsNull short-circuits the second call.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        // The flag is cleared before the native delete so this copy cannot issue a second delete
        // for the same pointer.
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomMember(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Structs cannot be null, so the handle is returned as is, and a default struct passes a zero
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(IRoomMember obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The returned team wrapper does not own the native team. If the native side returns no team,
  /// the result's IsNull is true, so check it before calling team methods.
  /// </summary>
  public IRoomTeam getTeam() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMember_getTeam(swigCPtr);
    IRoomTeam ret = new IRoomTeam(cPtr, false);
    return ret;
  }

  public int getIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomMember_getIndex(swigCPtr);
    return ret;
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomMember_getUserId(swigCPtr);
    return ret;
  }

  public void setUserId(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMember_setUserId(swigCPtr, UserId);
  }

  public bool isLeader() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IRoomMember_isLeader(swigCPtr);
    return ret;
  }

  public void setIsLeader(bool IsLeader) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMember_setIsLeader(swigCPtr, IsLeader);
  }

  public RoomMemberState getState() {
    // The native int is cast straight to the enum, so a value with no named RoomMemberState member
    // still comes through as that raw number.
    RoomMemberState ret = (RoomMemberState)JalvoLiaCorePINVOKE.CSharp_IRoomMember_getState(swigCPtr);
    return ret;
  }

  public void setState(RoomMemberState State) {
    // Sends the enum's underlying int, mirroring the cast in getState so a round trip keeps the
    // value.
    JalvoLiaCorePINVOKE.CSharp_IRoomMember_setState(swigCPtr, (int)State);
  }

  public IRoomMemberInfo getInfo() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMember_getInfo(swigCPtr);
    IRoomMemberInfo ret = new IRoomMemberInfo(cPtr, false);
    return ret;
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IRoomMember_clear(swigCPtr);
  }

  public bool isOwner() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IRoomMember_isOwner(swigCPtr);
    return ret;
  }

  public void setIsOwner(bool IsOwner) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMember_setIsOwner(swigCPtr, IsOwner);
  }

  /// <summary>
  /// Returns a non-owning view of the member's native key/value container. Writes through it change
  /// the member's own data rather than a copy.
  /// </summary>
  public IIntKeyValueContainer getExtraData() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMember_getExtraData(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

}
/// <summary>
/// Value-type wrapper for a compact member record. Unlike IRoomMember it has no team link and is
/// read or written in bulk through a key/value container.
/// </summary>
public struct IRoomMemberBrief {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomMemberBrief(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomMemberBrief(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomMemberBrief obj) {
    return obj.swigCPtr;
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_getUserId(swigCPtr);
    return ret;
  }

  public void setUserId(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_setUserId(swigCPtr, UserId);
  }

  public int getUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_getUnion(swigCPtr);
    return ret;
  }

  public void setUnion(int Union) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_setUnion(swigCPtr, Union);
  }

  public bool isLeader() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_isLeader(swigCPtr);
    return ret;
  }

  public void setIsLeader(bool IsLeader) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_setIsLeader(swigCPtr, IsLeader);
  }

  public bool isOwner() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_isOwner(swigCPtr);
    return ret;
  }

  public void setIsOwner(bool IsOwner) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_setIsOwner(swigCPtr, IsOwner);
  }

  /// <summary>
  /// The player record is returned as a non-owning wrapper, so its lifetime follows this brief on
  /// the native side.
  /// </summary>
  public IPlayerBrief getPlayerBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_getPlayerBrief(swigCPtr);
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fills this native record from the container. The container is only passed as a handle, so it
  /// must stay alive for the duration of the call.
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Writes this record's fields into the given container, the reverse of loadFromValues; a save
  /// followed by a load moves a record between native objects.
  /// </summary>
  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberBrief_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}
/// <summary>
/// Per-member detail record with fight type and score. IRoomMember.getInfo and
/// IRoomMemberInfoFactory.createRoomMemberInfo both hand out non-owning wrappers of this type.
/// </summary>
public struct IRoomMemberInfo {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomMemberInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomMemberInfo(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomMemberInfo obj) {
    return obj.swigCPtr;
  }

  public IPlayerBrief getPlayerBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_getPlayerBrief(swigCPtr);
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  public EFightType getFightType() {
    // Unknown native values pass through the cast unchanged, as with RoomMemberState.
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_getFightType(swigCPtr);
    return ret;
  }

  public void setFightType(EFightType FightType) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_setFightType(swigCPtr, (int)FightType);
  }

  /// <summary>
  /// Score is read-only from C#; there is no setter, so it can only change through loadFromValues
  /// or native code.
  /// </summary>
  public int getScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_getScore(swigCPtr);
    return ret;
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_clear(swigCPtr);
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfo_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}
/// <summary>
/// Wraps a native factory whose only operation creates member info objects.
/// </summary>
public struct IRoomMemberInfoFactory {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomMemberInfoFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomMemberInfoFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomMemberInfoFactory obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The new info object comes back with ownership false, so calling SetNull on the result does not
  /// delete it on the native side.
  /// </summary>
  public IRoomMemberInfo createRoomMemberInfo() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomMemberInfoFactory_createRoomMemberInfo(swigCPtr);
    IRoomMemberInfo ret = new IRoomMemberInfo(cPtr, false);
    return ret;
  }

}
/// <summary>
/// Wrapper for one native team. It links upward to its room and downward to its members, each
/// returned as a non-owning wrapper.
/// </summary>
public struct IRoomTeam {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomTeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomTeam(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomTeam obj) {
    return obj.swigCPtr;
  }

  public IRoom getRoom() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getRoom(swigCPtr);
    IRoom ret = new IRoom(cPtr, false);
    return ret;
  }

  public int getIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getIndex(swigCPtr);
    return ret;
  }

  public int getUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getUnion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// If the team has no leader and the native call returns a zero pointer, the result's IsNull is
  /// true.
  /// </summary>
  public IRoomMember getLeader() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getLeader(swigCPtr);
    IRoomMember ret = new IRoomMember(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index is forwarded unchanged. getMemberCount gives the count to iterate against, and any range
  /// checking happens on the native side.
  /// </summary>
  public IRoomMember getMember(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getMember(swigCPtr, Index);
    IRoomMember ret = new IRoomMember(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks the member up by user id rather than by position. Test IsNull on the result to detect a
  /// miss that comes back as a zero pointer.
  /// </summary>
  public IRoomMember getMemberByUserId(int UserId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getMemberByUserId(swigCPtr, UserId);
    IRoomMember ret = new IRoomMember(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The state is sent as its int value, as in IRoomMember.setState.
  /// </summary>
  public IRoomMember getMemberByState(RoomMemberState State) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getMemberByState(swigCPtr, (int)State);
    IRoomMember ret = new IRoomMember(cPtr, false);
    return ret;
  }

  public int getMemberCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getMemberCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Kept apart from getMemberCount; the two counts can differ, and which slots count as joined is
  /// decided natively.
  /// </summary>
  public int getJoinedMemberCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getJoinedMemberCount(swigCPtr);
    return ret;
  }

  public IRoomTeamInfo getInfo() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeam_getInfo(swigCPtr);
    IRoomTeamInfo ret = new IRoomTeamInfo(cPtr, false);
    return ret;
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IRoomTeam_clear(swigCPtr);
  }

}
/// <summary>
/// Team-level summary record holding an average score, serialised through the same load/save pair
/// as the member records.
/// </summary>
public struct IRoomTeamInfo {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomTeamInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomTeamInfo(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomTeamInfo obj) {
    return obj.swigCPtr;
  }

  public int getAvgScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfo_getAvgScore(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The stored average is set directly here and is not recomputed from members by this wrapper.
  /// </summary>
  public void setAvgScore(int AvgScore) {
    JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfo_setAvgScore(swigCPtr, AvgScore);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfo_clear(swigCPtr);
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfo_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfo_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}
/// <summary>
/// Wraps a native factory that creates team info objects, paralleling IRoomMemberInfoFactory.
/// </summary>
public struct IRoomTeamInfoFactory {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IRoomTeamInfoFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IRoomTeamInfoFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IRoomTeamInfoFactory obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Like createRoomMemberInfo, the result does not own the created native object.
  /// </summary>
  public IRoomTeamInfo createRoomTeamInfo() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomTeamInfoFactory_createRoomTeamInfo(swigCPtr);
    IRoomTeamInfo ret = new IRoomTeamInfo(cPtr, false);
    return ret;
  }

}
/// <summary>
/// Wrapper for a native scene that can be named, loaded from a file, zip or memory buffer, saved to
/// a file, and queried for its entity container and helper managers.
/// </summary>
public struct IScene {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IScene(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IScene(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IScene obj) {
    return obj.swigCPtr;
  }

  public IEntityContainer getEntityContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IScene_getEntityContainer(swigCPtr);
    IEntityContainer ret = new IEntityContainer(cPtr, false);
    return ret;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IScene_getName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// String-taking calls check for a pending exception right after the native call and rethrow it
  /// here; the other scene methods do no such check.
  /// </summary>
  public void setName(string Name) {
    JalvoLiaCorePINVOKE.CSharp_IScene_setName(swigCPtr, Name);
    // Retrieve returns the exception raised during marshalling or native execution, so the caller
    // sees a managed exception instead of a silent failure.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadFromFile(string FileName) {
    // Failures surfaced through the pending-exception check below are thrown to the caller, as in
    // setName.
    JalvoLiaCorePINVOKE.CSharp_IScene_loadFromFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void saveToFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IScene_saveToFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadFromZip(SWIGTYPE_p_RentaTro__IZipFileIn pZipIn) {
    JalvoLiaCorePINVOKE.CSharp_IScene_loadFromZip(swigCPtr, SWIGTYPE_p_RentaTro__IZipFileIn.getCPtr(pZipIn));
  }

  /// <summary>
  /// Buffer is a raw unmanaged pointer and BufferSize its length in bytes as given by the caller;
  /// the memory must stay valid and unmoved for the whole call.
  /// </summary>
  public void loadFromBuffer(IntPtr Buffer, int BufferSize) {
    JalvoLiaCorePINVOKE.CSharp_IScene_loadFromBuffer(swigCPtr, Buffer, BufferSize);
  }

  /// <summary>
  /// Returns an opaque non-owning handle; the C# side can only pass it on, not call members on it.
  /// </summary>
  public SWIGTYPE_p_IBroadcastManager getBroadcastManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IScene_getBroadcastManager(swigCPtr);
    SWIGTYPE_p_IBroadcastManager ret = new SWIGTYPE_p_IBroadcastManager(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ICmdRecorder getCmdRecorder() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IScene_getCmdRecorder(swigCPtr);
    SWIGTYPE_p_ICmdRecorder ret = new SWIGTYPE_p_ICmdRecorder(cPtr, false);
    return ret;
  }

}
/// <summary>
/// Listener whose three virtual handlers can be overridden in C# and are then called from native
/// code when a scene player's fight state changes or the player goes offline or online.
/// </summary>
public class IScenePlayerListener : BaseListener {
  /// <summary>
  /// Pointer to this listener type, kept apart from the base class's pointer obtained through the
  /// upcast in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are held in fields so the garbage collector keeps them alive while native code holds
  /// their function pointers. They stay null for handlers the subclass does not override.
  /// </summary>
  private SwigDelegateIScenePlayerListener_0 swigDelegate0;
  private SwigDelegateIScenePlayerListener_1 swigDelegate1;
  private SwigDelegateIScenePlayerListener_2 swigDelegate2;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, while this class keeps
  /// the original pointer for its own calls.
  /// </summary>
  internal IScenePlayerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native listener, then connects the callbacks. The connect step must run
  /// after both pointers are set because it reads swigCPtr.
  /// </summary>
  public IScenePlayerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IScenePlayerListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Unlike the struct wrappers, a null listener maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(IScenePlayerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a listener that was never disposed still releases its owned
  /// native object when collected.
  /// </summary>
  ~IScenePlayerListener() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer and an explicit Dispose from both running the
    // release path at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first makes a repeated Dispose skip the native delete.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IScenePlayerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once released, finalization is suppressed so the finalizer does not run Dispose again; the
      // base class then releases its own state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass overrides this method and calls the base, the explicit entry runs the native
  /// base body directly; the plain virtual entry would dispatch back into the override.
  /// </summary>
  public virtual void onFightStateChange(CCtrlerScenePlayer pScenePlayerCtrler, FightPlayerState OldFightState) {
    if (SwigDerivedClassHasMethod("onFightStateChange", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onFightStateChangeSwigExplicitIScenePlayerListener(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler), (int)OldFightState); else JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onFightStateChange(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler), (int)OldFightState);
  }

  public virtual void onPlayerOffline(CCtrlerScenePlayer pScenePlayerCtrler) {
    if (SwigDerivedClassHasMethod("onPlayerOffline", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onPlayerOfflineSwigExplicitIScenePlayerListener(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler)); else JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onPlayerOffline(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler));
  }

  public virtual void onPlayerOnLine(CCtrlerScenePlayer pScenePlayerCtrler) {
    if (SwigDerivedClassHasMethod("onPlayerOnLine", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onPlayerOnLineSwigExplicitIScenePlayerListener(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler)); else JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_onPlayerOnLine(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler));
  }

  /// <summary>
  /// Builds a delegate only for each handler a subclass overrides, then hands all three to native
  /// code. A null delegate tells it to keep its own behaviour for that handler.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onFightStateChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIScenePlayerListener_0(SwigDirectoronFightStateChange);
    if (SwigDerivedClassHasMethod("onPlayerOffline", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIScenePlayerListener_1(SwigDirectoronPlayerOffline);
    if (SwigDerivedClassHasMethod("onPlayerOnLine", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIScenePlayerListener_2(SwigDirectoronPlayerOnLine);
    IntPtr cPtr = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IScenePlayerListener_director_connect(cPtr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types. It returns true only
  /// when the declaring type is a strict subclass, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain IScenePlayerListener the declaring type is IScenePlayerListener, so this is
    // false; for a subclass overriding onPlayerOffline, the declaring type is that subclass, so
    // this is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IScenePlayerListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each array must list the exact parameter types of its handler, or the reflection lookup above
  /// will not find the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CCtrlerScenePlayer), typeof(FightPlayerState) };
  /// <summary>
  /// Native-facing signature: the enum travels as an int and the controller as a raw pointer.
  /// </summary>
  public delegate void SwigDelegateIScenePlayerListener_0(IntPtr pObj, IntPtr pScenePlayerCtrler, int OldFightState);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CCtrlerScenePlayer) };
  public delegate void SwigDelegateIScenePlayerListener_1(IntPtr pObj, IntPtr pScenePlayerCtrler);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CCtrlerScenePlayer) };
  public delegate void SwigDelegateIScenePlayerListener_2(IntPtr pObj, IntPtr pScenePlayerCtrler);

  /// <summary>
  /// The attribute marks this method as a native callback target for ahead-of-time compiled builds.
  /// </summary>
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIScenePlayerListener_0))]
  private void SwigDirectoronFightStateChange(IntPtr pObj, IntPtr pScenePlayerCtrler, int OldFightState) {
    // The controller is wrapped without ownership, so this callback never deletes it, and the int
    // is cast back to FightPlayerState before the virtual handler runs.
    onFightStateChange(new CCtrlerScenePlayer(pScenePlayerCtrler, false), (FightPlayerState)OldFightState);
  }
  
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIScenePlayerListener_1))]
  private void SwigDirectoronPlayerOffline(IntPtr pObj, IntPtr pScenePlayerCtrler) {
    // Same wrapping as the fight-state callback, with no enum argument to convert.
    onPlayerOffline(new CCtrlerScenePlayer(pScenePlayerCtrler, false));
  }
  
  [AOT.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIScenePlayerListener_2))]
  private void SwigDirectoronPlayerOnLine(IntPtr pObj, IntPtr pScenePlayerCtrler) {
    onPlayerOnLine(new CCtrlerScenePlayer(pScenePlayerCtrler, false));
  }
}
/// <summary>
/// Wrapper for the native scene system. It exposes init and uninit, the current scene's name and
/// type, the local union value, and registration of scene-system listeners.
/// </summary>
public struct ISceneSystem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ISceneSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ISceneSystem(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ISceneSystem obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Pair each init with uninit on the same wrapper; the wrapper itself does no counting or checks
  /// on repeated calls.
  /// </summary>
  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystem_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystem_uninit(swigCPtr);
  }

  public string getSceneName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ISceneSystem_getSceneName(swigCPtr);
    return ret;
  }

  public SceneType getSceneType() {
    // As with the other enum getters, an unnamed native value is returned as its raw number cast
    // to SceneType.
    SceneType ret = (SceneType)JalvoLiaCorePINVOKE.CSharp_ISceneSystem_getSceneType(swigCPtr);
    return ret;
  }

  public void setSceneType(SceneType _SceneType) {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystem_setSceneType(swigCPtr, (int)_SceneType);
  }

  public int getMyUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ISceneSystem_getMyUnion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the listener's native handle is passed, so the C# listener object must remain alive and
  /// undisposed for as long as it stays registered.
  /// </summary>
  public void registerListener(ISceneSystemListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystem_registerListener(swigCPtr, ISceneSystemListener.getCPtr(pListener));
  }

  /// <summary>
  /// Pass the same listener object that was registered so the native side receives the same handle.
  /// </summary>
  public void unregisterListener(ISceneSystemListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystem_unregisterListener(swigCPtr, ISceneSystemListener.getCPtr(pListener));
  }

}

}
