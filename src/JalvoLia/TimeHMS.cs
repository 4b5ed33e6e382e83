/*
 * Holds a native pointer in a HandleRef plus an ownership flag, and exposes hour, minute and
 * second fields of the native object. SetNull deletes the object through CSharp_delete_TimeHMS
 * only when it is owned, then zeroes the handle so IsNull reports true.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct TimeHMS {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal TimeHMS(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_TimeHMS(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(TimeHMS obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Nothing is cached on the managed side: each get calls the native getter with swigCPtr and
  /// returns its result directly, and each set writes straight through, so reads see values written
  /// from either side.
  /// </summary>
  public int Hour {
    set {
      JalvoLiaCorePINVOKE.CSharp_TimeHMS_Hour_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_TimeHMS_Hour_get(swigCPtr);
      return ret;
    } 
  }

  public int Min {
    set {
      JalvoLiaCorePINVOKE.CSharp_TimeHMS_Min_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_TimeHMS_Min_get(swigCPtr);
      return ret;
    } 
  }

  public int Sec {
    set {
      JalvoLiaCorePINVOKE.CSharp_TimeHMS_Sec_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_TimeHMS_Sec_get(swigCPtr);
      return ret;
    } 
  }
}

}
