/*
 * Holds a raw native pointer without ownership. The constructor ignores its second argument, and
 * SetNull only zeroes the HandleRef.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SWIGTYPE_p_bool {
  internal SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return obj.swigCPtr;
  }
}

}
