/*
 * Wraps a native key object through a raw pointer, with a HandleRef and a flag saying whether this
 * struct must delete it. Constructors obtain the pointer from the interop layer, SetNull deletes
 * an owned object and zeroes the handle, and getCPtr hands the raw handle to other wrappers'
 * native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyFloat {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set when this struct must delete the native object; a struct copy carries the same flag and
  /// handle.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object, owns the copy, and rethrows any error the native call queued.
  /// </summary>
  public StrKeyFloat(StrKeyFloat Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyFloat__SWIG_1(StrKeyFloat.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyFloat(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyFloat__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle and then zeroes it, so calling again is harmless;
    // other copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyFloat(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyFloat obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyFloat_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result owns the native object it wraps.
  /// </summary>
  public StrKeyFloat getKeyWithIndex(int Index) {
    StrKeyFloat ret = new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_StrKeyFloat_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyFloat_getValueType(swigCPtr);
    return ret;
  }

}

}
