/*
 * Holds only a handle to a native listenable object, with a null test and release. BaseListener
 * passes this handle to addListenable and removeListenable.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct BaseListenable {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal BaseListenable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when this copy owns the object, and clears the handle either way.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_BaseListenable(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(BaseListenable obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }
}

}
