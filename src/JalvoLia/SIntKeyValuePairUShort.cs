/*
 * Wraps a native record of an integer key with current and previous unsigned 16-bit values,
 * forwarding every property access to the native fields.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairUShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting the native record in SetNull;
  /// false leaves that to the code that created it.
  /// </summary>
  internal SIntKeyValuePairUShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairUShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairUShort obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_Key_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Values range from 0 to 65535; an int such as 70000 must be cast by the caller and wraps to
  /// 4464.
  /// </summary>
  public ushort Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_Value_set(swigCPtr, value);
    }
    get {
      ushort ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public ushort OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_OldValue_set(swigCPtr, value);
    }
    get {
      ushort ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUShort_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
