/*
 * Wraps one native key-value object holding an ActorCollectPointType and passes its handle to
 * JalvoLiaCorePINVOKE functions for each operation. Key, container and filter are passed as
 * handles taken from their own wrappers through getCPtr, while the value crosses as an int. init
 * attaches a container and a key. Reads and changes of the value then go to the native object.
 * SetNull clears the wrapper and deletes the native object only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyValueActorCollectPointType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueActorCollectPointType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueActorCollectPointType(StrKeyValueActorCollectPointType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueActorCollectPointType__SWIG_1(StrKeyValueActorCollectPointType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueActorCollectPointType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reads the handle without checking IsNull, so a cleared wrapper passes a zero handle to the
  /// native call.
  /// </summary>
  internal static HandleRef getCPtr(StrKeyValueActorCollectPointType obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds the container, key and filter together. The two-argument overload below leaves the
  /// filter out.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    // A native error is recorded in the pending-exception slot rather than thrown across the
    // boundary, and this check rethrows it as a managed exception.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActorCollectPointType getValue() {
    // The native int is cast without a range check, so an unknown number becomes an
    // ActorCollectPointType with no named member.
    ActorCollectPointType ret = (ActorCollectPointType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ActorCollectPointType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_setValue(swigCPtr, (int)Value);
  }

  /// <summary>
  /// Unlike init and setKey, the value and filter methods do not check the pending-exception slot
  /// afterward, so this call does not rethrow a native error.
  /// </summary>
  public void addValue(ActorCollectPointType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ActorCollectPointType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueActorCollectPointType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
