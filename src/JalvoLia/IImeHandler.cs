/*
 * Wraps a native input-method handler. It gets and sets an enable flag, reads the current text,
 * candidate list and cursor position, and registers IImeHandlerListener instances whose onEnter,
 * onLeave and onInput callbacks are routed back through that listener class. SetNull deletes the
 * native handler only when this copy was built with cMemoryOwn true.
 */
namespace JalvoLia
{
using System;

public struct IImeHandler {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IImeHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IImeHandler(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IImeHandler obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Each getter calls native code on every read, so the value reflects native state at the moment
  /// of the call and is not cached here.
  /// </summary>
  public bool getEnable() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IImeHandler_getEnable(swigCPtr);
    return ret;
  }

  public void setEnable(bool Enable) {
    JalvoLiaCorePINVOKE.CSharp_IImeHandler_setEnable(swigCPtr, Enable);
  }

  public string getText() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IImeHandler_getText(swigCPtr);
    return ret;
  }

  public string getCandidateList() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IImeHandler_getCandidateList(swigCPtr);
    return ret;
  }

  public int getCursorPos() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IImeHandler_getCursorPos(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The listener crosses as the handle from getCPtr, so unregistering must pass the same listener
  /// instance to send the same handle; a null listener is sent as a zero handle.
  /// </summary>
  public void registerListener(IImeHandlerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IImeHandler_registerListener(swigCPtr, IImeHandlerListener.getCPtr(pListener));
  }

  public void unregisterListener(IImeHandlerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IImeHandler_unregisterListener(swigCPtr, IImeHandlerListener.getCPtr(pListener));
  }

}

}
