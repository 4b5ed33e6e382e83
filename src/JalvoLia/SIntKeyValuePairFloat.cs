/*
 * Wraps a native record pairing an integer key with a current and a previous float, keeping no
 * managed copy of either value.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairFloat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// default(SIntKeyValuePairFloat) holds a zero handle, so it reports true here and SetNull on it
  /// does nothing.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairFloat(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairFloat obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_Key_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Values cross as 32-bit floats, so a double must be narrowed by the caller first, e.g. 0.1 is
  /// stored as the nearest float, about 0.100000001.
  /// </summary>
  public float Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_Value_set(swigCPtr, value);
    }
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public float OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_OldValue_set(swigCPtr, value);
    }
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairFloat_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
