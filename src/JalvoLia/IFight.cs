/*
 * Value-type handle around a native fight object, whose getFightResult returns a non-owning
 * wrapper for the result.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IFight {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFight(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IFight(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFight obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The result wrapper is built with ownership false, so SetNull on it only clears its handle and
  /// never deletes the native result. If the native call returns a zero pointer, the result's
  /// IsNull is true.
  /// </summary>
  public IFightResult getFightResult() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFight_getFightResult(swigCPtr);
    IFightResult ret = new IFightResult(cPtr, false);
    return ret;
  }
}

}
