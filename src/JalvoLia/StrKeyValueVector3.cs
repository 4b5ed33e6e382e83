/*
 * Wraps a native key-value object behind a handle and forwards each operation to a
 * JalvoLiaCorePINVOKE entry point. init binds the object to a container and a StrKeyVector3 key,
 * with or without an IValueFilter. After that, its CVector3 value can be read, set or passed to
 * addValue and decValue. The ownership flag decides whether SetNull deletes the native object or
 * only drops the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueVector3 {
  /// <summary>
  /// Native address of the wrapped object; a zero handle is what IsNull reports.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; since this is a struct, every copy gets
  /// its own copy of this flag along with the same pointer.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying the object; cMemoryOwn decides whether
  /// SetNull will delete it.
  /// </summary>
  internal StrKeyValueVector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Builds a new native object as a copy of Other's and marks this wrapper as its owner.
  /// </summary>
  public StrKeyValueVector3(StrKeyValueVector3 Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueVector3__SWIG_1(StrKeyValueVector3.getCPtr(Other)), true) {
    // Native errors are recorded rather than thrown across the boundary, so the call is followed
    // by a check that rethrows them here.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// For an owned object this deletes it, clears the flag and then zeroes the handle, so a second
  /// call sees IsNull true and does nothing; an unowned handle is only zeroed. Other copies of the
  /// struct keep the old address.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueVector3(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueVector3 obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds to the container, key and filter; the overload below does the same without a filter.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyVector3 Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyVector3.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyVector3 Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyVector3.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyVector3 getKey() {
    // The key wrapper is created as owner of its native object, so it needs its own SetNull to
    // release it.
    StrKeyVector3 ret = new StrKeyVector3(JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyVector3 Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_setKey(swigCPtr, StrKeyVector3.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3 getValue() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_getValue(swigCPtr), true);
    return ret;
  }

  public void setValue(CVector3 Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_setValue(swigCPtr, CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addValue(CVector3 Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_addValue(swigCPtr, CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void decValue(CVector3 Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_decValue(swigCPtr, CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_getFilter(swigCPtr);
    // Created with false, so this wrapper does not own the filter, and SetNull on it only clears
    // its handle.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
