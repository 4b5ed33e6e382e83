/*
 * Wraps a native key/value entry whose value is a string, forwarding every operation through
 * JalvoLiaCorePINVOKE using the handle in swigCPtr. An init overload sets it up with a container,
 * a StrKeyString key and, optionally, a filter. String values are marshalled to and from native
 * code. Unlike the numeric variants, setValue, addValue and decValue also rethrow a pending native
 * exception, as do the copy constructor, both init overloads and setKey. SetNull releases the
 * native object when this copy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Assignment copies the handle and ownership flag together, so copies refer to the same native
/// object while SetNull affects only the copy it is called on.
/// </summary>
public struct StrKeyValueString {
  public HandleRef swigCPtr;
  /// <summary>
  /// True only for a wrapper that must delete its native object; SetNull resets it after deleting.
  /// </summary>
  private bool swigCMemOwn;
  internal StrKeyValueString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef gets a null wrapper object, so nothing managed is kept alive;
    // default(StrKeyValueString) has a zero handle and counts as null.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Takes ownership of the native copy created from Other's handle.
  /// </summary>
  public StrKeyValueString(StrKeyValueString Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueString__SWIG_1(StrKeyValueString.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    // The zero-handle check turns a second SetNull into a no-op.
    if (!this.IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueString(swigCPtr);
        swigCMemOwn = false;
      }
      // The handle is dropped even for a non-owning wrapper, which simply stops referring to the
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueString obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyString Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyString.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyString Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyString.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyString getKey() {
    // The key wrapper is created as the owner of its native object.
    StrKeyString ret = new StrKeyString(JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyString Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_setKey(swigCPtr, StrKeyString.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getValue() {
    // getValue returns the marshalled string and does not check for a pending native exception.
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_getValue(swigCPtr);
    return ret;
  }

  public void setValue(string Value) {
    // Each string-taking call is followed by a pending-exception check, so a native error surfaces
    // here as a managed exception.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_setValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addValue(string Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_addValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void decValue(string Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_decValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_getFilter(swigCPtr);
    // Returned filter wrapper does not own the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueString_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}
}
