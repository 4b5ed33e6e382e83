/*
 * Wraps a native string-keyed pair with a float value in a HandleRef and an ownership flag. Reads
 * and writes of Key and Value go through JalvoLiaCorePINVOKE. Key rethrows any exception the
 * native call left pending. SetNull releases the native pair only when this copy owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairFloat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairFloat(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairFloat(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairFloat obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairFloat_Key_set(swigCPtr, value);
      // If the native setter recorded an error, it is thrown here as a managed exception.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairFloat_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairFloat_Value_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairFloat_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
