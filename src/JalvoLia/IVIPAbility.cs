/*
 * Wraps a native ability object as a value type with one query, which returns the value reported
 * by the native side.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IVIPAbility {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IVIPAbility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the native object only when this copy was constructed as its owner. After that,
  /// the handle is zero.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IVIPAbility(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IVIPAbility obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The value comes straight from the native call.
  /// </summary>
  public int getMaxBuyPowerTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IVIPAbility_getMaxBuyPowerTimes(swigCPtr);
    return ret;
  }

}

}
