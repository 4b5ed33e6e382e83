/*
 * Wraps a native record holding an integer key with a current and a previous boolean value. Every
 * property access goes straight to the native fields, and SetNull deletes the record only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairBool {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Only code in this assembly can wrap a pointer, and cMemoryOwn decides whether SetNull later
  /// deletes it.
  /// </summary>
  internal SIntKeyValuePairBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairBool(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairBool obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_Key_get(swigCPtr);
     
      return ret;
    }
  }

  public bool Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_Value_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_Value_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// OldValue is a separate stored field, and setting Value through this wrapper does not touch it.
  /// </summary>
  public bool OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_OldValue_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairBool_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
