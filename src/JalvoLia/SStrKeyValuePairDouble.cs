/*
 * Exposes a native string-keyed pair holding a double, kept as a HandleRef plus an ownership flag.
 * Both properties go straight to JalvoLiaCorePINVOKE. Only the Key accessors check for a pending
 * native exception and rethrow it. SetNull deletes the native pair only if owned, then zeroes the
 * pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairDouble {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairDouble(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairDouble(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairDouble obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairDouble_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairDouble_Key_get(swigCPtr);
      // The pending check comes after the native read, so a failed read throws instead of
      // returning ret.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairDouble_Value_set(swigCPtr, value);
    } 
    get {
      double ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairDouble_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
