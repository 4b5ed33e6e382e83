/*
 * Wraps a native key-value entry holding a bool, keyed by StrKeyBool rather than StrKeyInt. bool
 * values pass to and from the native calls directly with no cast. Ownership and pending-exception
 * handling work as in the enum-valued entries above.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueBool {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor, and only an owning copy calls the native delete in SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Ownership of the native copy is passed as true, and a pending native exception is rethrown
  /// once the call returns.
  /// </summary>
  public StrKeyValueBool(StrKeyValueBool Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueBool__SWIG_1(StrKeyValueBool.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueBool(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Gives other wrappers the raw handle to pass to native calls.
  /// </summary>
  internal static HandleRef getCPtr(StrKeyValueBool obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyBool Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyBool.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyBool Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyBool.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyBool getKey() {
    // The returned StrKeyBool owns its native key object.
    StrKeyBool ret = new StrKeyBool(JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_getKey(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A native exception raised while setting the key is rethrown here.
  /// </summary>
  public void setKey(StrKeyBool Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_setKey(swigCPtr, StrKeyBool.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getValue() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_getValue(swigCPtr);
    return ret;
  }

  public void setValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_setValue(swigCPtr, Value);
  }

  /// <summary>
  /// The value is passed as-is, and what adding or decreasing a bool does is decided on the native
  /// side.
  /// </summary>
  public void addValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_addValue(swigCPtr, Value);
  }

  public void decValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_getFilter(swigCPtr);
    // Not owning, so the filter wrapper does not take on deleting the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBool_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
