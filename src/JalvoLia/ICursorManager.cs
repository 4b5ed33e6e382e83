/*
 * Wraps a native cursor manager as a struct handle. Enabling it and reading or setting the cursor
 * type each forward straight to a native call.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICursorManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICursorManager(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_ICursorManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(ICursorManager obj) {
    return obj.swigCPtr;
  }

  public void setEnable(bool Enable) {
    JalvoLiaCorePINVOKE.CSharp_ICursorManager_setEnable(swigCPtr, Enable);
  }

  /// <summary>
  /// The native int is cast to CursorType without a range check, so an unknown native value comes
  /// back as an unnamed enum value rather than as an error.
  /// </summary>
  public CursorType getCursorType() {
    CursorType ret = (CursorType)JalvoLiaCorePINVOKE.CSharp_ICursorManager_getCursorType(swigCPtr);
    return ret;
  }

  public void setCursorType(CursorType _CursorType) {
    JalvoLiaCorePINVOKE.CSharp_ICursorManager_setCursorType(swigCPtr, (int)_CursorType);
  }
}

}
