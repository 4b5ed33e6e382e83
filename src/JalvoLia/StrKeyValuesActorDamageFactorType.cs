/*
 * Wraps a native collection of StrKeyValueActorDamageFactorType entries under a StrKeyInt key.
 * init hands the container, key and count to native code, after which getCount and get read the
 * entries. swigCMemOwn records whether this wrapper is responsible for deleting the native object
 * on SetNull.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValuesActorDamageFactorType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValuesActorDamageFactorType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValuesActorDamageFactorType(StrKeyValuesActorDamageFactorType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValuesActorDamageFactorType__SWIG_1(StrKeyValuesActorDamageFactorType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when owning, and resets the flag before the native call, so calling SetNull twice
  /// on one copy deletes at most once.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValuesActorDamageFactorType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValuesActorDamageFactorType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuesActorDamageFactorType_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// The element wrapper receives false as its second argument. Index goes to native code with no
  /// range check on the managed side.
  /// </summary>
  public StrKeyValueActorDamageFactorType get(int Index) {
    StrKeyValueActorDamageFactorType ret = new StrKeyValueActorDamageFactorType(JalvoLiaCorePINVOKE.CSharp_StrKeyValuesActorDamageFactorType_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValuesActorDamageFactorType_getCount(swigCPtr);
    return ret;
  }

}

}
