/*
 * Holds a handle to a native object without an ownership flag. SetNull only zeroes the handle, and
 * getBase gives access to the CCtrlerStringIdKeyBag part.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMissionBag {
  public HandleRef swigCPtr;

  internal CCtrlerMissionBag(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(CCtrlerMissionBag obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Each call wraps the pointer from CSharp_CCtrlerMissionBag_getBase in a new
  /// CCtrlerStringIdKeyBag built with ownership false.
  /// </summary>
  public CCtrlerStringIdKeyBag getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMissionBag_getBase(swigCPtr);
    CCtrlerStringIdKeyBag ret = new CCtrlerStringIdKeyBag(cPtr, false);
    return ret;
  }
}

}
