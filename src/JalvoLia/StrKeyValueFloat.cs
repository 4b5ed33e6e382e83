/*
 * Wraps a native key-value entry that has a float value and a StrKeyFloat key. It follows the same
 * handle-and-ownership pattern as the other entry wrappers: init binds the entry to a container, a
 * key and an optional filter, and every later getter or setter forwards the stored handle to
 * native code.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueFloat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that come from native code; cMemoryOwn decides whether SetNull will delete
  /// the object.
  /// </summary>
  internal StrKeyValueFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueFloat(StrKeyValueFloat Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueFloat__SWIG_1(StrKeyValueFloat.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  /// <summary>
  /// For example, a value built by the copy constructor owns its pointer, so the first SetNull
  /// deletes the object and zeroes the handle; a second call then sees IsNull and returns.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueFloat(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueFloat obj) {
    // For a default struct this returns a handle holding IntPtr.Zero, which is passed straight to
    // native code.
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyFloat Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyFloat.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyFloat Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyFloat.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyFloat getKey() {
    StrKeyFloat ret = new StrKeyFloat(JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyFloat Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_setKey(swigCPtr, StrKeyFloat.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getValue() {
    // The float crosses the boundary unconverted, unlike the enum entries, which are sent as int.
    float ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_getValue(swigCPtr);
    return ret;
  }

  public void setValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_setValue(swigCPtr, Value);
  }

  public void addValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_addValue(swigCPtr, Value);
  }

  public void decValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    // Wrapped with false, so the returned filter wrapper is not marked as the owner of the native
    // filter.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloat_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
