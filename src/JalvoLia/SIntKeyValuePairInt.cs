/*
 * Wraps a native record that stores an integer key and a current and previous integer value,
 * forwarding every read and write to the native fields as it happens.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Clears the ownership flag before calling the native delete, then zeroes the handle; a wrapper
  /// made with cMemoryOwn false only drops its pointer and leaves the record alive.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairInt(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Exposes the raw handle so this record can be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairInt obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_Key_get(swigCPtr);
     
      return ret;
    }
  }

  public int Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_Value_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public int OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_OldValue_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairInt_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
