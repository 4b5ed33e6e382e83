/*
 * Wraps a native collection of StrKeyValueNumericEffectStyle entries under a StrKeyInt key. init
 * sends the container, key and count to native code; getCount and get then read the entries.
 * swigCMemOwn records whether this wrapper must delete the native object when SetNull runs.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValuesNumericEffectStyle {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValuesNumericEffectStyle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValuesNumericEffectStyle(StrKeyValuesNumericEffectStyle Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValuesNumericEffectStyle__SWIG_1(StrKeyValuesNumericEffectStyle.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when owning, and resets the flag before deleting so repeated SetNull calls on
  /// this copy delete at most once.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValuesNumericEffectStyle(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValuesNumericEffectStyle obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectStyle_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// The element wrapper is created with false as its second argument. Index reaches native code
  /// without a managed range check.
  /// </summary>
  public StrKeyValueNumericEffectStyle get(int Index) {
    StrKeyValueNumericEffectStyle ret = new StrKeyValueNumericEffectStyle(JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectStyle_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValuesNumericEffectStyle_getCount(swigCPtr);
    return ret;
  }

}

}
