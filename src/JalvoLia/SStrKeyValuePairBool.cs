/*
 * Exposes a native string-keyed pair with a bool value through a HandleRef and an ownership flag.
 * Key and Value read and write the native fields through JalvoLiaCorePINVOKE, and the Key
 * accessors rethrow any exception the native side left pending. SetNull frees the native pair only
 * when this copy owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairBool {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairBool(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairBool(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairBool obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairBool_Key_set(swigCPtr, value);
      // A pending native error becomes a managed exception here, right after the call and before
      // the setter returns.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairBool_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairBool_Value_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairBool_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
