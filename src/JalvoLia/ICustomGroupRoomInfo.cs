/*
 * Holds a handle to a native object as a struct. IsNull tests the handle, and SetNull deletes the
 * native object only when this copy was created as its owner.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICustomGroupRoomInfo {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICustomGroupRoomInfo(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_ICustomGroupRoomInfo(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(ICustomGroupRoomInfo obj) {
    return obj.swigCPtr;
  }
}

}
