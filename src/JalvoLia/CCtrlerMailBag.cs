/*
 * Holds a handle to a native object without an ownership flag. SetNull only zeroes the handle and
 * never deletes native memory.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMailBag {
  public HandleRef swigCPtr;

  internal CCtrlerMailBag(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// As a struct, each copy has its own handle, so SetNull on one copy leaves the other copies
  /// unchanged.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(CCtrlerMailBag obj) {
    return obj.swigCPtr;
  }
}

}
