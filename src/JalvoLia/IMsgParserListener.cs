/*
 * Wraps a native parser listener as a plain handle, with no ownership and no managed override
 * path. SetNull zeroes the handle but never deletes anything. Each on* method calls the native
 * listener directly with the parser handle and the message data or package handle, then rethrows
 * any native exception left pending.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IMsgParserListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// No ownership flag is kept, so neither SetNull nor anything else here can free the native
  /// listener.
  /// </summary>
  internal IMsgParserListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(IMsgParserListener obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// MsgData is passed by native string handle rather than as a managed string.
  /// </summary>
  public void onPackMsgSuccessful(IMsgParser pMsgParser, SWIGTYPE_p_std__string MsgData) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParserListener_onPackMsgSuccessful(swigCPtr, IMsgParser.getCPtr(pMsgParser), SWIGTYPE_p_std__string.getCPtr(MsgData));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPackMsgFail(IMsgParser pMsgParser, SWIGTYPE_p_INetPkg Package) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParserListener_onPackMsgFail(swigCPtr, IMsgParser.getCPtr(pMsgParser), SWIGTYPE_p_INetPkg.getCPtr(Package));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onParseMsgSuccessful(IMsgParser pMsgParser, SWIGTYPE_p_std__string MsgData) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParserListener_onParseMsgSuccessful(swigCPtr, IMsgParser.getCPtr(pMsgParser), SWIGTYPE_p_std__string.getCPtr(MsgData));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parser and the package are both passed as handles, so both native objects must outlive the
  /// call.
  /// </summary>
  public void onParseMsgFail(IMsgParser pMsgParser, SWIGTYPE_p_INetPkg Package) {
    JalvoLiaCorePINVOKE.CSharp_IMsgParserListener_onParseMsgFail(swigCPtr, IMsgParser.getCPtr(pMsgParser), SWIGTYPE_p_INetPkg.getCPtr(Package));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
