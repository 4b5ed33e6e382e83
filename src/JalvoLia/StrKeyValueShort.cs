/*
 * Wraps a native key/value entry holding a short value, forwarding each operation through
 * JalvoLiaCorePINVOKE with the handle in swigCPtr. An instance comes from the internal pointer
 * constructor or the copy constructor. It is then set up by an init overload that passes a
 * container, a key and optionally a filter. After the copy constructor, both init overloads and
 * setKey, a pending native exception is rethrown as a managed one. SetNull deletes the native
 * object only when this copy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// As a struct, every assignment copies both the handle and the ownership flag, so several copies
/// can point at one native object, and SetNull on one copy leaves the others unchanged.
/// </summary>
public struct StrKeyValueShort {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; set by the constructors and cleared by
  /// SetNull after deleting.
  /// </summary>
  private bool swigCMemOwn;
  internal StrKeyValueShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef wrapper is null, so it keeps no managed object alive;
    // default(StrKeyValueShort) has a zero handle and reports IsNull.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native copy is built from Other's handle, and this wrapper takes ownership of the new
  /// object.
  /// </summary>
  public StrKeyValueShort(StrKeyValueShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueShort__SWIG_1(StrKeyValueShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    // A zero handle is skipped, so calling SetNull twice does nothing the second time.
    if (!this.IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueShort(swigCPtr);
        swigCMemOwn = false;
      }
      // The handle is cleared even when it was not owned, so a non-owning wrapper drops the object
      // without deleting it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueShort obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyShort Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyShort.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyShort Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyShort getKey() {
    // The key wrapper returned here is marked as owning its native object, unlike the filter
    // wrapper from getFilter.
    StrKeyShort ret = new StrKeyShort(JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyShort Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_setKey(swigCPtr, StrKeyShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public short getValue() {
    short ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_getValue(swigCPtr);
    return ret;
  }

  public void setValue(short Value) {
    // No pending-exception check follows this call, addValue, decValue or getValue.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_setValue(swigCPtr, Value);
  }

  public void addValue(short Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_addValue(swigCPtr, Value);
  }

  public void decValue(short Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_getFilter(swigCPtr);
    // Wrapped with ownership false, so the returned wrapper does not own the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShort_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}
}
