/*
 * Wraps a native record that pairs an integer key with a current and a previous double. Each
 * getter reads the native field at the moment of the call, and each setter writes it immediately.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SIntKeyValuePairDouble {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SIntKeyValuePairDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Copies of this struct share the native pointer but keep separate ownership flags, so after one
  /// owning copy calls SetNull the others still hold the old address and report IsNull false.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SIntKeyValuePairDouble(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SIntKeyValuePairDouble obj) {
    return obj.swigCPtr;
  }

  public int Key {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_Key_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_Key_get(swigCPtr);
     
      return ret;
    }
  }

  public double Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_Value_set(swigCPtr, value);
    }
    get {
      double ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public double OldValue {
    set {
      JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_OldValue_set(swigCPtr, value);
    }
    get {
      double ret = JalvoLiaCorePINVOKE.CSharp_SIntKeyValuePairDouble_OldValue_get(swigCPtr);
     
      return ret;
    }
  }

}

}
