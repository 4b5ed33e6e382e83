/*
 * Holds a native pointer in a HandleRef plus a flag saying whether this value owns the pointed
 * object. SetNull deletes that object through CSharp_delete_VariantValue only when it is owned,
 * then zeroes the handle so IsNull reports true afterwards.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct VariantValue {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal VariantValue(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_VariantValue(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(VariantValue obj) {
    return obj.swigCPtr;
  }
}

}
