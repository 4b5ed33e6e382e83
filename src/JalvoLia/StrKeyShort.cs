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

public struct StrKeyShort {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; copying the struct copies the flag too.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object, owns the copy, and rethrows any error the native call queued.
  /// </summary>
  public StrKeyShort(StrKeyShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyShort__SWIG_1(StrKeyShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyShort(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyShort__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it, so a second call is harmless; other
    // copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyShort(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyShort obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyShort_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it wraps.
  /// </summary>
  public StrKeyShort getKeyWithIndex(int Index) {
    StrKeyShort ret = new StrKeyShort(JalvoLiaCorePINVOKE.CSharp_StrKeyShort_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyShort_getValueType(swigCPtr);
    return ret;
  }

}

}
