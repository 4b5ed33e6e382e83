/*
 * Wraps a native record holding an integer key with current and previous string values. The key is
 * passed straight through, but each string read or write is followed by a pending-exception check
 * that rethrows any error recorded while the string crossed to or from native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairString {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Deletes the record only when owned; afterwards the handle is zero, so a repeated call does
  /// nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairString obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_Key_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Assigning sends the string's contents to the native field, and reading returns what that field
  /// holds at that moment, not a cached copy.
  /// </summary>
  public string Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_Value_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_Value_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// OldValue is stored independently of Value, so writing Value through this wrapper leaves
  /// OldValue unchanged.
  /// </summary>
  public string OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_OldValue_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairString_OldValue_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
