/*
 * Holds a handle to a native object with an ownership flag. SetNull deletes the native object
 * through CSharp_delete_HeroLevelExpParams only when owned, clears the flag, then zeroes the
 * handle, so a second SetNull on the same value does nothing.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct HeroLevelExpParams {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal HeroLevelExpParams(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_HeroLevelExpParams(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(HeroLevelExpParams obj) {
    return obj.swigCPtr;
  }
}

}
