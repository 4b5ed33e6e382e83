/*
 * Wraps a native pointer as a value type whose only operation fetches the related IRoomMemberInfo
 * view. Because cMemoryOwn is ignored, SetNull only zeroes this copy's handle and never deletes
 * anything.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ITD5V5RoomMemberInfo {
  public HandleRef swigCPtr;

  internal ITD5V5RoomMemberInfo(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(ITD5V5RoomMemberInfo obj) {
    return obj.swigCPtr;
  }

  public IRoomMemberInfo getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ITD5V5RoomMemberInfo_getBase(swigCPtr);
    // The returned view does not own its pointer.
    IRoomMemberInfo ret = new IRoomMemberInfo(cPtr, false);
    return ret;
  }

}

}
