/*
 * Gives access to a native string-keyed pair with a ushort value, held as a HandleRef and an
 * ownership flag. Both properties forward to JalvoLiaCorePINVOKE, and the Key accessors rethrow
 * pending native exceptions. SetNull frees the native pair only if owned, then zeroes the pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairUShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairUShort(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairUShort(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairUShort obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUShort_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUShort_Key_get(swigCPtr);
      // A native error from this read is thrown here rather than being returned as an empty or
      // stale value.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUShort_Value_set(swigCPtr, value);
    } 
    get {
      ushort ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUShort_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
