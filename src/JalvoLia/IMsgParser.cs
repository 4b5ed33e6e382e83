namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native message parser whose message definitions can be loaded from a string, file, raw
/// buffer or key-value container, and saved to a string or file. Once definitions are loaded,
/// encode and decode move data between a network package and an IIntKeyValueContainer. setNotify
/// and getNotify toggle a flag per message code, and registered IMsgParserListener objects receive
/// the outcomes. Calls that pass strings or package and container handles rethrow any pending
/// native exception.
/// </summary>
public struct IMsgParser {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMsgParser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMsgParser(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMsgParser obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// S is passed by native pointer rather than as a managed string, so the saved text goes into the
  /// native string object that S wraps.
  /// </summary>
  public void saveMsgDefineToString(SWIGTYPE_p_std__string S) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_saveMsgDefineToString(swigCPtr, SWIGTYPE_p_std__string.getCPtr(S));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadMsgDefineFromString(string S) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_loadMsgDefineFromString(swigCPtr, S);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The boolean result is available only when no native exception is pending. NetPackage and
  /// Values are passed by handle, so their native objects must stay valid for the whole call.
  /// </summary>
  public bool decode(SWIGTYPE_p_INetPkg NetPackage, IIntKeyValueContainer Values) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IMsgParser_decode(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(NetPackage), IIntKeyValueContainer.getCPtr(Values));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool encode(SWIGTYPE_p_INetPkg NetPackage, IIntKeyValueContainer Values) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IMsgParser_encode(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(NetPackage), IIntKeyValueContainer.getCPtr(Values));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void saveMsgDefineToFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_saveMsgDefineToFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadMsgDefineFromFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_loadMsgDefineFromFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Buffer is a raw pointer that must stay valid for BufferSize bytes during the call. This method
  /// does not check for a pending exception.
  /// </summary>
  public void loadMsgDefineFromBuffer(global::System.IntPtr Buffer, int BufferSize) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_loadMsgDefineFromBuffer(swigCPtr, Buffer, BufferSize);
  }

  public void loadMsgDefineFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_loadMsgDefineFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// The flag is stored per MsgCode, so getNotify with the same code reads back the value set here.
  /// </summary>
  public void setNotify(int MsgCode, bool bNotify) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_setNotify(swigCPtr, MsgCode, bNotify);
  }

  public bool getNotify(int MsgCode) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IMsgParser_getNotify(swigCPtr, MsgCode);
    return ret;
  }

  public void registerListener(IMsgParserListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_registerListener(swigCPtr, IMsgParserListener.getCPtr(pListener));
  }

  public void unregisterListener(IMsgParserListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParser_unregisterListener(swigCPtr, IMsgParserListener.getCPtr(pListener));
  }

}

}
