/*
 * Wraps a native command handler as a value-type handle. Its one operation, handle, passes a
 * force-finish flag to native code and returns the native bool result.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct ICmdHandler {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal ICmdHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        // Deletes the native handler only when this instance owns it. Handlers from
        // ICmdHandlerFactory.createCmdHandler are not owned, so for those this only clears the
        // handle.
        JalvoLiaCorePINVOKE.CSharp_delete_ICmdHandler(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmdHandler obj) {
    return obj.swigCPtr;
  }

  public bool handle(bool ForceFinish) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICmdHandler_handle(swigCPtr, ForceFinish);
    return ret;
  }
}
}
