/*
 * Wraps a native ICmdPlayback by its raw handle and forwards each call through
 * JalvoLiaCorePINVOKE. addCmdList passes an IIntKeyValueContainer's handle, and getCmdNetDelay
 * returns the native double unchanged.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICmdPlayback {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICmdPlayback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only when this copy owns it, then zeroes the handle. Because this is
  /// a struct, other copies keep their own handle and ownership flag.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ICmdPlayback(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmdPlayback obj) {
    return obj.swigCPtr;
  }

  public void addCmdList(IIntKeyValueContainer pCmdList) {
    JalvoLiaCorePINVOKE.CSharp_ICmdPlayback_addCmdList(swigCPtr, IIntKeyValueContainer.getCPtr(pCmdList));
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_ICmdPlayback_clear(swigCPtr);
  }

  public double getCmdNetDelay() {
    double ret = JalvoLiaCorePINVOKE.CSharp_ICmdPlayback_getCmdNetDelay(swigCPtr);
    return ret;
  }

}

}
