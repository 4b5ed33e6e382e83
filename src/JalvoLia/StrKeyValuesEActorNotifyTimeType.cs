/*
 * Wraps a native collection keyed by a StrKeyInt, with swigCMemOwn deciding whether SetNull
 * deletes the native object. init passes the container, key and count to native code, and getCount
 * and get read the entries afterward. Elements come back as an opaque
 * SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t pointer wrapper rather
 * than a struct with its own accessors.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValuesEActorNotifyTimeType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValuesEActorNotifyTimeType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValuesEActorNotifyTimeType(StrKeyValuesEActorNotifyTimeType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValuesEActorNotifyTimeType__SWIG_1(StrKeyValuesEActorNotifyTimeType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when this copy owns the object, and clears the flag first so a second SetNull
  /// skips the delete.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValuesEActorNotifyTimeType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValuesEActorNotifyTimeType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuesEActorNotifyTimeType_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// The opaque wrapper is built with false as its second argument. Index is passed to native code
  /// with no managed range check.
  /// </summary>
  public SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t get(int Index) {
    SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t ret = new SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t(JalvoLiaCorePINVOKE.CSharp_StrKeyValuesEActorNotifyTimeType_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValuesEActorNotifyTimeType_getCount(swigCPtr);
    return ret;
  }

}

}
