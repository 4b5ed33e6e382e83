/*
 * Wraps one native key-value object whose value is an ActorDamageFactorType. Every member except
 * IsNull and getCPtr forwards to a JalvoLiaCorePINVOKE function with the stored handle. The
 * wrapper tracks whether it owns the native object. Construction through the copy constructor
 * makes it the owner, and SetNull later uses that flag to decide on deletion. The key and the
 * filter stay native objects that are reached through their own wrappers, while the value is an
 * enum passed as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyValueActorDamageFactorType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Wraps cPtr without copying it. With cMemoryOwn true, this wrapper becomes responsible for
  /// deleting the native object.
  /// </summary>
  internal StrKeyValueActorDamageFactorType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueActorDamageFactorType(StrKeyValueActorDamageFactorType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorDamageFactorType__SWIG_1(StrKeyValueActorDamageFactorType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  /// <summary>
  /// The handle is zeroed even when the object is not owned, so IsNull turns true and later calls
  /// pass a zero handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorDamageFactorType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueActorDamageFactorType obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The container, key and filter are handed over as raw handles from their wrappers. Afterward, a
  /// pending native error is rethrown here.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The key comes back as a new owning StrKeyInt wrapper, so calling this twice gives two
    // independent wrappers.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorDamageFactorType getValue() {
    ActorDamageFactorType ret = (ActorDamageFactorType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ActorDamageFactorType Value) {
    // The enum crosses as its int value, and addValue and decValue below pass their argument the
    // same way.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ActorDamageFactorType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorDamageFactorType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_getFilter(swigCPtr);
    // Ownership is false, so dropping or clearing the returned wrapper leaves the native filter
    // alive.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    // Passes only the filter's handle. No pending-exception check follows, unlike setKey.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDamageFactorType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
