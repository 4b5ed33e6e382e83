/*
 * Exposes a native chat manager as a value-type handle whose methods each forward to one native
 * call. Channels can be added for a private user, or looked up by index, id, channel type, fight
 * type, user, room or room team. Each returned IChatChannel is wrapped without ownership, so these
 * wrappers never delete the channel. Listeners of type IChatManagerListener are registered and
 * unregistered by handle. Because this is a struct, copies share the native pointer but each
 * carries its own owner flag and handle.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IChatManager {
  /// <summary>
  /// A zero handle marks a null manager, as IsNull reports.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IChatManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native manager only when this instance owns it, then zeroes the handle so IsNull
  /// turns true. A struct copy made earlier keeps the old pointer and its own owner flag.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IChatManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Returns the handle as is, so a null manager gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IChatManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IChatManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IChatManager_uninit(swigCPtr);
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_IChatManager_reset(swigCPtr);
  }

  public IChatChannel addPrivateChannel(int UserId, string NickName) {
    // Passing the nickname string can leave a native-side error pending. It is checked right after
    // the call and rethrown as a managed exception.
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_addPrivateChannel(swigCPtr, UserId, NickName), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IChatChannel getChannel(int Index) {
    // The result is wrapped without ownership. Its IsNull is true when the native call returns a
    // zero pointer.
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getChannel(swigCPtr, Index), false);
    return ret;
  }

  public IChatChannel getChannelById(int Id) {
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getChannelById(swigCPtr, Id), false);
    return ret;
  }

  public IChatChannel getChannelByType(ChatChannelType Type) {
    // Enum arguments cross the native boundary as their int values.
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getChannelByType(swigCPtr, (int)Type), false);
    return ret;
  }

  public IChatChannel getNormalChannel(EFightType FightType) {
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getNormalChannel(swigCPtr, (int)FightType), false);
    return ret;
  }

  public IChatChannel getPrivateChannel(int UserId) {
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getPrivateChannel(swigCPtr, UserId), false);
    return ret;
  }

  public IChatChannel getRoomChannel(RoomType _RoomType, int RoomId) {
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getRoomChannel(swigCPtr, (int)_RoomType, RoomId), false);
    return ret;
  }

  public IChatChannel getRoomTeamChannel(RoomType _RoomType, int RoomId, int RoomTeamIndex) {
    IChatChannel ret = new IChatChannel(JalvoLiaCorePINVOKE.CSharp_IChatManager_getRoomTeamChannel(swigCPtr, (int)_RoomType, RoomId, RoomTeamIndex), false);
    return ret;
  }

  public int getChannelCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatManager_getChannelCount(swigCPtr);
    return ret;
  }

  public void removeChannel(IChatChannel pChannel) {
    // Only the channel's raw handle is passed; the caller's IChatChannel struct keeps its pointer
    // after this call.
    JalvoLiaCorePINVOKE.CSharp_IChatManager_removeChannel(swigCPtr, IChatChannel.getCPtr(pChannel));
  }

  public void clearChannels() {
    JalvoLiaCorePINVOKE.CSharp_IChatManager_clearChannels(swigCPtr);
  }

  public void registerListener(IChatManagerListener pListener) {
    // A null listener reaches native code as a zero handle, because IChatManagerListener.getCPtr
    // maps null to IntPtr.Zero.
    JalvoLiaCorePINVOKE.CSharp_IChatManager_registerListener(swigCPtr, IChatManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IChatManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IChatManager_unregisterListener(swigCPtr, IChatManagerListener.getCPtr(pListener));
  }
}
}
