/*
 * Wraps a native ICmdReceiver by its raw handle and forwards each call through
 * JalvoLiaCorePINVOKE. init links it to an ICmdPlayback by passing that struct's handle, addCmd
 * passes an ICmd handle, and the native side answers isPending and carries out flush.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICmdReceiver {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICmdReceiver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// Clearing the handle leaves the native object alive unless this copy was built with ownership,
  /// so SetNull on a non-owning copy never deletes it.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ICmdReceiver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmdReceiver obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Passes the ICmdPlayback handle as it is at call time, so a default ICmdPlayback arrives
  /// natively as a zero handle.
  /// </summary>
  public void init(ICmdPlayback pCmdPlayback) {
    JalvoLiaCorePINVOKE.CSharp_ICmdReceiver_init(swigCPtr, ICmdPlayback.getCPtr(pCmdPlayback));
  }

  public void addCmd(ICmd pCmd) {
    JalvoLiaCorePINVOKE.CSharp_ICmdReceiver_addCmd(swigCPtr, ICmd.getCPtr(pCmd));
  }

  public bool isPending() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICmdReceiver_isPending(swigCPtr);
    return ret;
  }

  public void flush() {
    JalvoLiaCorePINVOKE.CSharp_ICmdReceiver_flush(swigCPtr);
  }

}

}
