/*
 * Holds a handle to a native object without an ownership flag. SetNull zeroes only this copy's
 * handle and frees nothing native.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMiniMapObject {
  public HandleRef swigCPtr;

  internal CCtrlerMiniMapObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(CCtrlerMiniMapObject obj) {
    return obj.swigCPtr;
  }
}

}
