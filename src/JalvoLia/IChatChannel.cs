/*
 * Wraps a native chat channel. Through JalvoLiaCorePINVOKE it exposes the channel's type, id,
 * title, enable flag, room and fight data, history, receiver list and sending. Enums cross as ints
 * and are cast back on return. Returned history and send options are non-owning wrappers.
 * Registering a listener passes only its native pointer.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct IChatChannel {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IChatChannel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull { 
		get {
			return (swigCPtr.Handle == IntPtr.Zero);
		}
	}

	public void SetNull()
	{
		if (!IsNull)
		{
			if (swigCMemOwn)
			{
				JalvoLiaCorePINVOKE.CSharp_delete_IChatChannel(swigCPtr);
				swigCMemOwn = false;
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	public void FreeCGH()
	{
	}

  internal static HandleRef getCPtr(IChatChannel obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Casts the native int to ChatChannelType without checking that a named member exists.
  /// </summary>
  public ChatChannelType getType() {
    ChatChannelType ret = (ChatChannelType)JalvoLiaCorePINVOKE.CSharp_IChatChannel_getType(swigCPtr);
    return ret;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getId(swigCPtr);
    return ret;
  }

  public string getTitle() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getTitle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any exception recorded by the native setter is rethrown here.
  /// </summary>
  public void setTitle(string Title) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_setTitle(swigCPtr, Title);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getEnable(swigCPtr);
    return ret;
  }

  public void setEnable(bool Enable) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_setEnable(swigCPtr, Enable);
  }

  /// <summary>
  /// The list is wrapped with cMemoryOwn false, so the channel keeps ownership of it.
  /// </summary>
  public IChatMsgList getHistoryMsgs() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getHistoryMsgs(swigCPtr);
    IChatMsgList ret = new IChatMsgList(cPtr, false);
    return ret;
  }

  public RoomType getRoomType() {
    RoomType ret = (RoomType)JalvoLiaCorePINVOKE.CSharp_IChatChannel_getRoomType(swigCPtr);
    return ret;
  }

  public int getRoomId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getRoomId(swigCPtr);
    return ret;
  }

  public int getRoomTeamIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getRoomTeamIndex(swigCPtr);
    return ret;
  }

  public EFightType getFightType() {
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_IChatChannel_getFightType(swigCPtr);
    return ret;
  }

  public void setFightType(EFightType FightType) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_setFightType(swigCPtr, (int)FightType);
  }

  /// <summary>
  /// addReceiver, removeReceiver and clearReceivers edit a receiver list held natively. Read it
  /// back with getReceiver for each Index from 0 to getReceiverCount minus 1.
  /// </summary>
  public void addReceiver(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_addReceiver(swigCPtr, UserId);
  }

  public void removeReceiver(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_removeReceiver(swigCPtr, UserId);
  }

  public int getReceiver(int Index) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getReceiver(swigCPtr, Index);
    return ret;
  }

  public int getReceiverCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_getReceiverCount(swigCPtr);
    return ret;
  }

  public void clearReceivers() {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_clearReceivers(swigCPtr);
  }

  /// <summary>
  /// The pending check runs before the return, so a recorded native exception takes the place of
  /// the int result.
  /// </summary>
  public int send(string Text) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_send(swigCPtr, Text);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native return value goes straight into a ChatSendOption that does not own it.
  /// </summary>
  public ChatSendOption getSendOption() {
    ChatSendOption ret = new ChatSendOption(JalvoLiaCorePINVOKE.CSharp_IChatChannel_getSendOption(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hands the message's native pointer to the channel.
  /// </summary>
  public void notifyReceived(IChatMsg pMsg) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_notifyReceived(swigCPtr, IChatMsg.getCPtr(pMsg));
  }

  public bool isPassive() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IChatChannel_isPassive(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null listener becomes a zero pointer through IChatChannelListener.getCPtr.
  /// </summary>
  public void registerListener(IChatChannelListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_registerListener(swigCPtr, IChatChannelListener.getCPtr(pListener));
  }

  public void unregisterListener(IChatChannelListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IChatChannel_unregisterListener(swigCPtr, IChatChannelListener.getCPtr(pListener));
  }

}

}
