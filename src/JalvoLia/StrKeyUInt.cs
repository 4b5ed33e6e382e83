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

public struct StrKeyUInt {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; a struct copy carries the same flag.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object, owns the copy, and rethrows any error the native call queued.
  /// </summary>
  public StrKeyUInt(StrKeyUInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyUInt__SWIG_1(StrKeyUInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyUInt(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyUInt__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it, so calling again does nothing; other
    // copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyUInt(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyUInt obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyUInt_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it wraps.
  /// </summary>
  public StrKeyUInt getKeyWithIndex(int Index) {
    StrKeyUInt ret = new StrKeyUInt(JalvoLiaCorePINVOKE.CSharp_StrKeyUInt_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyUInt_getValueType(swigCPtr);
    return ret;
  }

}

}
