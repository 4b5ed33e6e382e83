/*
 * Wraps a native pointer as a value type whose only operation fetches the related IRoomInfo view.
 * Because cMemoryOwn is accepted but not stored, SetNull only clears this copy's handle and never
 * frees anything.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ITD5V5RoomInfo {
  public HandleRef swigCPtr;

  internal ITD5V5RoomInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(ITD5V5RoomInfo obj) {
    return obj.swigCPtr;
  }

  public IRoomInfo getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ITD5V5RoomInfo_getBase(swigCPtr);
    // The result does not own its pointer.
    IRoomInfo ret = new IRoomInfo(cPtr, false);
    return ret;
  }

}

}
