/*
 * Wraps a native string-keyed pair carrying a short, stored as a HandleRef plus an ownership flag.
 * Property reads and writes call JalvoLiaCorePINVOKE directly. The Key accessors check for and
 * rethrow a pending native exception. SetNull deletes the native pair only when this copy owns it,
 * then zeroes the pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairShort(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairShort(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairShort obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairShort_Key_set(swigCPtr, value);
      // Any exception left pending by the native setter is thrown here, before the setter returns.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairShort_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairShort_Value_set(swigCPtr, value);
    } 
    get {
      short ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairShort_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
