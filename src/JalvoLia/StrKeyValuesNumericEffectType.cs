/*
 * Wraps a native collection of StrKeyValueNumericEffectType entries under a StrKeyInt key. init
 * forwards the container, key and count to native code, after which getCount and get read the
 * entries. swigCMemOwn decides whether SetNull deletes the native object.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValuesNumericEffectType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValuesNumericEffectType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValuesNumericEffectType(StrKeyValuesNumericEffectType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValuesNumericEffectType__SWIG_1(StrKeyValuesNumericEffectType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when this copy owns the object, clearing the flag first so SetNull called again
  /// on it does not delete twice.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValuesNumericEffectType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValuesNumericEffectType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectType_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// The element wrapper gets false as its second argument. Index is handed to native code without
  /// any managed range check.
  /// </summary>
  public StrKeyValueNumericEffectType get(int Index) {
    StrKeyValueNumericEffectType ret = new StrKeyValueNumericEffectType(JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectType_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectType_getCount(swigCPtr);
    return ret;
  }

}

}
