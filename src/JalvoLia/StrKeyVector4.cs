/*
 * Holds a native pointer in a HandleRef plus a flag saying whether this value owns the pointed
 * object. SetNull deletes that object through CSharp_delete_StrKeyVector4 only when it is owned,
 * then zeroes the handle so IsNull reports true afterwards.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyVector4 {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyVector4(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyVector4(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(StrKeyVector4 obj) {
    return obj.swigCPtr;
  }
}

}
