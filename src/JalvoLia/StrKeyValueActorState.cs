/*
 * Exposes a native key-value entry typed to ActorState through a handle and an ownership flag
 * carried by each struct copy. init passes a container, a StrKeyInt key and an optional filter to
 * the native entry. The value accessors convert ActorState to and from int.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueActorState {
  public HandleRef swigCPtr;
  /// <summary>
  /// Decides whether SetNull deletes the native object. It is set from the constructor argument and
  /// cleared once the object is deleted.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueActorState(IntPtr cPtr, bool cMemoryOwn) {
    // Takes an existing native pointer. With cMemoryOwn true, this copy becomes responsible for
    // deleting it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueActorState(StrKeyValueActorState Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorState__SWIG_1(StrKeyValueActorState.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  /// <summary>
  /// Does nothing when already empty. Otherwise it deletes only if owned, then zeroes the handle,
  /// and other struct copies are not updated.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorState(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  internal static HandleRef getCPtr(StrKeyValueActorState obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The filter handle is passed along with the container and key, and any pending native exception
  /// is rethrown.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorState getValue() {
    // An int with no named ActorState member is kept as that number by the cast.
    ActorState ret = (ActorState)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ActorState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ActorState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    // Wrapped with ownership false, so the wrapper does not take responsibility for deleting the
    // native filter.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorState_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
