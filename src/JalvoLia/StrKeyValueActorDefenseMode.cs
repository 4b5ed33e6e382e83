/*
 * Wraps one native key-value entry whose value is an ActorDefenseMode, holding an unmanaged
 * pointer and an ownership flag. Each member forwards that pointer to a JalvoLiaCorePINVOKE entry
 * point, and enum values cross as int. The copy constructor, both init overloads and setKey
 * rethrow any exception the native side left pending.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueActorDefenseMode {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this copy must delete the native object. SetNull clears it after deleting, so a
  /// repeated call deletes nothing.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueActorDefenseMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other's native object and owns the copy. If the native copy fails, its pending
  /// exception is thrown below.
  /// </summary>
  public StrKeyValueActorDefenseMode(StrKeyValueActorDefenseMode Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorDefenseMode__SWIG_1(StrKeyValueActorDefenseMode.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  /// <summary>
  /// Because this is a struct, only this copy is reset, and other copies keep the old handle and
  /// flag. Within this struct, owned memory is freed only here, since a struct has no finalizer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorDefenseMode(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  internal static HandleRef getCPtr(StrKeyValueActorDefenseMode obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, but passes no filter handle.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorDefenseMode getValue() {
    // The native int is cast directly, so a number with no named ActorDefenseMode member comes
    // back as that bare number.
    ActorDefenseMode ret = (ActorDefenseMode)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ActorDefenseMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ActorDefenseMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorDefenseMode Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_decValue(swigCPtr, (int)Value);
  }

  /// <summary>
  /// The filter wrapper is marked as not owning its native object, unlike the key returned by
  /// getKey.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorDefenseMode_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
