/*
 * Wraps a native key-value entry holding a FightPlayerState, keeping only a handle and an
 * ownership flag while the native side holds the key, value and filter. Callers bind it to a
 * container and key through init, then read or change its fields. Calls that can raise native
 * errors check JalvoLiaCorePINVOKE.SWIGPendingException afterwards and rethrow the stored
 * exception in managed code.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueFightPlayerState {
  /// <summary>
  /// A zero handle means there is no native object; each native call receives this handle
  /// unchanged.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueFightPlayerState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueFightPlayerState(StrKeyValueFightPlayerState Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueFightPlayerState__SWIG_1(StrKeyValueFightPlayerState.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueFightPlayerState(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueFightPlayerState obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The overloads with and without a filter call separate native entry points, and both rethrow a
  /// pending native exception.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The key wrapper is built with the ownership flag set to true, so the caller is responsible
    // for releasing the native key it refers to.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public FightPlayerState getValue() {
    // The native int is cast to the enum without a range check, so a number with no named member
    // passes through unchanged.
    FightPlayerState ret = (FightPlayerState)JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_getValue(swigCPtr);
    return ret;
  }

  public void setValue(FightPlayerState Value) {
    // This call and the add and dec calls below do not check for a pending native exception,
    // unlike init and setKey.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_setValue(swigCPtr, (int)Value);
  }

  public void addValue(FightPlayerState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_addValue(swigCPtr, (int)Value);
  }

  public void decValue(FightPlayerState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFightPlayerState_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
