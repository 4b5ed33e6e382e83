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

public struct StrKeyString {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; copying the struct copies the flag too.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object, owns the copy, and rethrows any error the native call queued.
  /// </summary>
  public StrKeyString(StrKeyString Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyString__SWIG_1(StrKeyString.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyString(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyString__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it, so a second call is harmless; other
    // copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyString(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyString obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyString_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it wraps.
  /// </summary>
  public StrKeyString getKeyWithIndex(int Index) {
    StrKeyString ret = new StrKeyString(JalvoLiaCorePINVOKE.CSharp_StrKeyString_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyString_getValueType(swigCPtr);
    return ret;
  }

}

}
