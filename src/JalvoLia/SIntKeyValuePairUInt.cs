/*
 * Wraps a native record holding an integer key with current and previous unsigned 32-bit values;
 * every access reads or writes the native fields directly.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairUInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// A second SetNull does nothing, since the first leaves a zero handle and IsNull true.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairUInt(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairUInt obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_Key_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Values are unsigned, 0 to 4294967295, while Key stays a signed int; a negative int must be
  /// cast by the caller, e.g. -1 becomes 4294967295.
  /// </summary>
  public uint Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_Value_set(swigCPtr, value);
    }
    get {
      uint ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public uint OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_OldValue_set(swigCPtr, value);
    }
    get {
      uint ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairUInt_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
