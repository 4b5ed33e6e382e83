/*
 * Holds a pointer to a native parameters object without any field accessors, so it can only be
 * handed on through getCPtr, tested with IsNull, or released with SetNull, which deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct PlayerLevelExpParams {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal PlayerLevelExpParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_PlayerLevelExpParams(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.PlayerLevelExpParams obj) {
    return obj.swigCPtr;
  }

}

}
