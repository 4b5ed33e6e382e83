/*
 * Wraps a native key/value entry holding a ushort value, passing the handle in swigCPtr to
 * JalvoLiaCorePINVOKE for each operation. It is set up by an init overload that takes a container,
 * a StrKeyUShort key and, optionally, a filter. The copy constructor, both init overloads and
 * setKey rethrow a pending native exception. The value and filter calls do not check for one.
 * SetNull deletes the native object only when this copy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Each assignment copies handle and ownership flag together, so copies can share one native object
/// while SetNull changes only the copy it runs on.
/// </summary>
public struct StrKeyValueUShort {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native object; SetNull clears it after
  /// the delete.
  /// </summary>
  private bool swigCMemOwn;
  internal StrKeyValueUShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The null HandleRef wrapper keeps no managed object alive; default(StrKeyValueUShort) has a
    // zero handle and IsNull returns true.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// This wrapper owns the native copy built from Other's handle.
  /// </summary>
  public StrKeyValueUShort(StrKeyValueUShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueUShort__SWIG_1(StrKeyValueUShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    // Skipping a zero handle lets SetNull be called any number of times.
    if (!this.IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueUShort(swigCPtr);
        swigCMemOwn = false;
      }
      // The handle is cleared even without ownership, detaching the wrapper without deleting the
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueUShort obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUShort Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUShort.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUShort Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyUShort getKey() {
    // The key wrapper handed back owns its native object, unlike the filter from getFilter.
    StrKeyUShort ret = new StrKeyUShort(JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyUShort Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_setKey(swigCPtr, StrKeyUShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getValue() {
    ushort ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ushort Value) {
    // No pending-exception check follows this call, addValue, decValue or getValue.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_setValue(swigCPtr, Value);
  }

  public void addValue(ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_addValue(swigCPtr, Value);
  }

  public void decValue(ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_getFilter(swigCPtr);
    // Wrapped without ownership, so the returned filter wrapper does not own the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShort_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}
}
