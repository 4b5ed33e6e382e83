/*
 * Wraps a native string key as a struct, created from a string or by copying another key, with
 * swigCMemOwn deciding whether SetNull deletes the native object. getKey reads the string back,
 * getKeyWithIndex produces a new owned key, and getValueType reports the key's EValueType.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyVector2 {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyVector2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyVector2(StrKeyVector2 Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyVector2__SWIG_1(StrKeyVector2.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both public constructors set the owning flag, so a key built here is deleted by its SetNull.
  /// </summary>
  public StrKeyVector2(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyVector2__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyVector2(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyVector2 obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyVector2_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key carries the owning flag, so calling its SetNull deletes the native object
  /// created for it.
  /// </summary>
  public StrKeyVector2 getKeyWithIndex(int Index) {
    StrKeyVector2 ret = new StrKeyVector2(JalvoLiaCorePINVOKE.CSharp_StrKeyVector2_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyVector2_getValueType(swigCPtr);
    return ret;
  }

}

}
