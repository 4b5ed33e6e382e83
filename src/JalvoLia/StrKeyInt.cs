/*
 * Wraps a native key object through a raw pointer, holding a HandleRef and an ownership flag.
 * Constructors get the pointer from the interop layer, SetNull deletes an owned object and zeroes
 * the handle, and getCPtr supplies the raw handle to native calls made by other wrappers, such as
 * the value types keyed by this struct.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyInt {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; copying the struct duplicates it.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Makes a native copy of Other's object, owns it, and rethrows any queued native error.
  /// </summary>
  public StrKeyInt(StrKeyInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyInt__SWIG_1(StrKeyInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyInt__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it; other copies of the struct are
    // unchanged.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyInt(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyInt obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyInt_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns its native object.
  /// </summary>
  public StrKeyInt getKeyWithIndex(int Index) {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyInt_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyInt_getValueType(swigCPtr);
    return ret;
  }

}

}
