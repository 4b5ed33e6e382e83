/*
 * Wraps a native key object through a raw pointer, holding a HandleRef and a flag saying whether
 * this struct must delete it. Constructors obtain the pointer from the interop layer, SetNull
 * deletes an owned object and zeroes the handle, and getCPtr passes the raw handle to native calls
 * made by other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyUShort {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; copying the struct copies the flag too.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyUShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object, owns the copy, and rethrows any error the native call queued.
  /// </summary>
  public StrKeyUShort(StrKeyUShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyUShort__SWIG_1(StrKeyUShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyUShort(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyUShort__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it, so a second call is harmless; other
    // copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyUShort(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyUShort obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyUShort_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it wraps.
  /// </summary>
  public StrKeyUShort getKeyWithIndex(int Index) {
    StrKeyUShort ret = new StrKeyUShort(JalvoLiaCorePINVOKE.CSharp_StrKeyUShort_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyUShort_getValueType(swigCPtr);
    return ret;
  }

}

}
