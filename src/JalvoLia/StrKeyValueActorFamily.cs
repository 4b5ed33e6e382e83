/*
 * Holds a native key-value entry whose value is an ActorFamily, as a handle plus a flag that says
 * whether this copy deletes it. Keys are StrKeyInt and values cross the native boundary as int.
 * Calls that can fail natively are followed by a pending-exception check that rethrows in managed
 * code.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueActorFamily {
  /// <summary>
  /// The wrapper object in this HandleRef is null, so the handle keeps no managed object alive
  /// during native calls.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueActorFamily(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The new struct owns a fresh native copy, so freeing it with SetNull does not affect Other.
  /// </summary>
  public StrKeyValueActorFamily(StrKeyValueActorFamily Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorFamily__SWIG_1(StrKeyValueActorFamily.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A default-constructed struct also reports true, since its handle is zero.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorFamily(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// A struct argument cannot be null, so an empty value simply passes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(StrKeyValueActorFamily obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The returned StrKeyInt owns the native key it wraps.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorFamily getValue() {
    ActorFamily ret = (ActorFamily)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setValue, addValue and decValue pass the enum as its int value and do not check for a pending
  /// native exception afterward.
  /// </summary>
  public void setValue(ActorFamily Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ActorFamily Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorFamily Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorFamily_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
