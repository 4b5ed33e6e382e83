/*
 * Gives managed access to a native string-keyed pair with an int value, held as a HandleRef and an
 * ownership flag. Key and Value forward to JalvoLiaCorePINVOKE, and Key rethrows pending native
 * exceptions. SetNull frees the native pair only when owned and then clears the pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SStrKeyValuePairInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SStrKeyValuePairInt(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairInt(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(SStrKeyValuePairInt obj) {
    return obj.swigCPtr;
  }

  public string Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairInt_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairInt_Key_get(swigCPtr);
      // A native error recorded during the read surfaces here as an exception instead of a
      // returned string.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairInt_Value_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairInt_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
