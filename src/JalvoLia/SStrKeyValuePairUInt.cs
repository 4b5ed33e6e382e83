/*
 * Wraps a native string-keyed pair with a uint value in a HandleRef and an ownership flag. Key and
 * Value go through JalvoLiaCorePINVOKE, and only Key rethrows a pending native exception. SetNull
 * deletes the native pair when this copy owns it, then clears the pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairUInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairUInt(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairUInt(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairUInt obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUInt_Key_set(swigCPtr, value);
      // If the native setter left an exception pending, it is rethrown here as a managed
      // exception.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUInt_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUInt_Value_set(swigCPtr, value);
    } 
    get {
      uint ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairUInt_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
