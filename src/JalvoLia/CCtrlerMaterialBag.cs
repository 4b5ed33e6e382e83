/*
 * Holds a handle to a native object without an ownership flag. SetNull only zeroes the handle, and
 * getBase gives access to the CCtrlerItemBag part.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMaterialBag {
  public HandleRef swigCPtr;

  internal CCtrlerMaterialBag(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(CCtrlerMaterialBag obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Each call wraps the pointer from CSharp_CCtrlerMaterialBag_getBase in a new CCtrlerItemBag
  /// built with ownership false.
  /// </summary>
  public CCtrlerItemBag getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBag_getBase(swigCPtr);
    CCtrlerItemBag ret = new CCtrlerItemBag(cPtr, false);
    return ret;
  }
}

}
