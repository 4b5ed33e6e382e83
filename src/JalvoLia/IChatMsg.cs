/*
 * Wraps a native chat message as a value-type handle with getter and setter pairs. They cover its
 * channel type, sender id, nickname, hero name, union, head icon, text, send time, room and team,
 * fight type, fight record, decoration and flags. Each accessor forwards to one native call. Enum
 * fields cross as int and are cast back on read. Setters that take strings check for a pending
 * native exception afterwards and rethrow it. loadFromValues and saveToValues move the message's
 * fields between the native object and an IIntKeyValueContainer.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IChatMsg {
  /// <summary>
  /// A zero handle marks a null message, as IsNull reports.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IChatMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native message only when this instance owns it. Messages received through listener
  /// or visitor callbacks are wrapped with ownership false, so for those this only clears the
  /// handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IChatMsg(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Returns the handle unchanged; other wrappers use it to pass this message to native calls.
  /// </summary>
  internal static HandleRef getCPtr(IChatMsg obj) {
    return obj.swigCPtr;
  }

  public ChatChannelType getChannelType() {
    // The native int is cast to ChatChannelType without a range check, so an unlisted value comes
    // back as an unnamed enum value.
    ChatChannelType ret = (ChatChannelType)JalvoLiaCorePINVOKE.CSharp_IChatMsg_getChannelType(swigCPtr);
    return ret;
  }

  public void setChannelType(ChatChannelType ChannelType) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setChannelType(swigCPtr, (int)ChannelType);
  }

  public int getSenderUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSenderUserId(swigCPtr);
    return ret;
  }

  public void setSenderUserId(int SenderUserId) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSenderUserId(swigCPtr, SenderUserId);
  }

  public string getSenderNickName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSenderNickName(swigCPtr);
    return ret;
  }

  public void setSenderNickName(string SenderNickName) {
    // A string argument can leave a native-side error pending. It is checked right after the call
    // and rethrown here.
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSenderNickName(swigCPtr, SenderNickName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getText() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getText(swigCPtr);
    return ret;
  }

  public void setText(string Text) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setText(swigCPtr, Text);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSendTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSendTime(swigCPtr);
    return ret;
  }

  public void setSendTime(double SendTime) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSendTime(swigCPtr, SendTime);
  }

  public RoomType getRoomType() {
    RoomType ret = (RoomType)JalvoLiaCorePINVOKE.CSharp_IChatMsg_getRoomType(swigCPtr);
    return ret;
  }

  public void setRoomType(RoomType _RoomType) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setRoomType(swigCPtr, (int)_RoomType);
  }

  public int getRoomId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getRoomId(swigCPtr);
    return ret;
  }

  public void setRoomId(int RoomId) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setRoomId(swigCPtr, RoomId);
  }

  /// <summary>
  /// Read here; the matching setter, setRoomTeamIndex, is defined further down.
  /// </summary>
  public int getRoomTeamIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getRoomTeamIndex(swigCPtr);
    return ret;
  }

  public EFightType getFightType() {
    // The native int is cast straight to EFightType with no check that it names a defined member.
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_IChatMsg_getFightType(swigCPtr);
    return ret;
  }

  public void setFightType(EFightType FightType) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setFightType(swigCPtr, (int)FightType);
  }

  public void setRoomTeamIndex(int RoomTeamIndex) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setRoomTeamIndex(swigCPtr, RoomTeamIndex);
  }

  public string getSenderHeroName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSenderHeroName(swigCPtr);
    return ret;
  }

  public void setSenderHeroName(string SenderHeroName) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSenderHeroName(swigCPtr, SenderHeroName);
    // Like the other string setters, a pending native exception is rethrown after the call.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getSenderUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSenderUnion(swigCPtr);
    return ret;
  }

  public void setSenderUnion(int Union) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSenderUnion(swigCPtr, Union);
  }

  public int getFightRecordId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getFightRecordId(swigCPtr);
    return ret;
  }

  public void setFightRecordId(int FightRecordId) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setFightRecordId(swigCPtr, FightRecordId);
  }

  public bool getSendBySystem() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSendBySystem(swigCPtr);
    return ret;
  }

  public void setSendBySystem(bool SendBySystem) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSendBySystem(swigCPtr, SendBySystem);
  }

  public string getSenderHeadIcon() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getSenderHeadIcon(swigCPtr);
    return ret;
  }

  public void setSenderHeadIcon(string HeadIcon) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setSenderHeadIcon(swigCPtr, HeadIcon);
    // A pending native exception from passing the head-icon string is rethrown here.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ChatDecorateType getChatDecorateType() {
    ChatDecorateType ret = (ChatDecorateType)JalvoLiaCorePINVOKE.CSharp_IChatMsg_getChatDecorateType(swigCPtr);
    return ret;
  }

  public void setChatDecorateType(ChatDecorateType MegaphoneType) {
    // The parameter's enum value crosses the boundary as an int.
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setChatDecorateType(swigCPtr, (int)MegaphoneType);
  }

  public bool getIsNotice() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IChatMsg_getIsNotice(swigCPtr);
    return ret;
  }

  public void setIsNotice(bool IsNotice) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_setIsNotice(swigCPtr, IsNotice);
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    // Fills this message's fields from the container's values in native code; the container is
    // passed by its raw handle.
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    // Writes this message's fields into the given container in native code. It is the counterpart
    // of loadFromValues.
    JalvoLiaCorePINVOKE.CSharp_IChatMsg_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }
}
}
