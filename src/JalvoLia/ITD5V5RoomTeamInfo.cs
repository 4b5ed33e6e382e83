/*
 * Wraps a native pointer as a value type whose only operation fetches the related IRoomTeamInfo
 * view. Because cMemoryOwn is discarded, SetNull only clears this copy's handle and frees nothing.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ITD5V5RoomTeamInfo {
  public HandleRef swigCPtr;

  internal ITD5V5RoomTeamInfo(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(ITD5V5RoomTeamInfo obj) {
    return obj.swigCPtr;
  }

  public IRoomTeamInfo getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ITD5V5RoomTeamInfo_getBase(swigCPtr);
    // The returned view does not own its pointer.
    IRoomTeamInfo ret = new IRoomTeamInfo(cPtr, false);
    return ret;
  }

}

}
