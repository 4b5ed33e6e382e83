/*
 * Wraps one native key-value object whose value is an ActorAttackMode, and sends its handle to
 * JalvoLiaCorePINVOKE functions for each operation. A wrapper is either built around an existing
 * pointer with an ownership flag or copied natively from another wrapper. init binds it to a
 * container and a key, with an optional filter. The struct has no finalizer, so native memory the
 * wrapper owns is released only through SetNull.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyValueActorAttackMode {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// The flag decides whether SetNull deletes the native object, so pass false for pointers owned
  /// elsewhere.
  /// </summary>
  internal StrKeyValueActorAttackMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native side copies Other, and this wrapper owns the copy, so SetNull will delete it.
  /// </summary>
  public StrKeyValueActorAttackMode(StrKeyValueActorAttackMode Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorAttackMode__SWIG_1(StrKeyValueActorAttackMode.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  /// <summary>
  /// Deletes only when owned, then zeroes the handle so a second call does nothing. Copies of this
  /// struct keep their own handle and flag, so only the copy it is called on is cleared.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorAttackMode(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueActorAttackMode obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The returned StrKeyInt is built with ownership set, so it is responsible for the native key
    // it receives.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorAttackMode getValue() {
    ActorAttackMode ret = (ActorAttackMode)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ActorAttackMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ActorAttackMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorAttackMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_getFilter(swigCPtr);
    // Ownership is false, so the returned wrapper never deletes the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorAttackMode_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
