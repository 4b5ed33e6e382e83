/*
 * Wraps a native angle created from a float and exposes only a null test and release. The public
 * constructor owns the native object.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CAngle {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal CAngle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CAngle(float angle) : this(JalvoLiaCorePINVOKE.CSharp_new_CAngle(angle), true) {
    
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native angle when owned, then clears the handle, so repeat calls do nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_CAngle(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CAngle obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }
}

}
