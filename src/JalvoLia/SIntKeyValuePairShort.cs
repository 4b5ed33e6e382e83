/*
 * Wraps a native record of an integer key with current and previous 16-bit signed values,
 * forwarding each property access to the native fields.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairShort obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The key stays a full int even though the values are short.
  /// </summary>
  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_Key_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Value and OldValue are 16-bit signed, range -32768 to 32767; an int such as 40000 must be cast
  /// by the caller and wraps to -25536.
  /// </summary>
  public short Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_Value_set(swigCPtr, value);
    }
    get {
      short ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public short OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_OldValue_set(swigCPtr, value);
    }
    get {
      short ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairShort_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
