/*
 * Wraps a native key-value entry whose key is a StrKeyIntContainer and whose value is a reference
 * to an IIntKeyValueContainer. The struct keeps only a handle and an ownership flag. After init
 * binds it to a parent container and key, getValue and setValue exchange container handles instead
 * of copying data. The filter is handled the same way as in the scalar entries.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueIntContainer {
  public HandleRef swigCPtr;
  /// <summary>
  /// Decides whether SetNull deletes the native entry; it is set from the constructor argument and
  /// cleared after deletion.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueIntContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Takes ownership (true) of the pointer the native constructor returns for Other's handle, then
  /// rethrows any pending native exception.
  /// </summary>
  public StrKeyValueIntContainer(StrKeyValueIntContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueIntContainer__SWIG_1(StrKeyValueIntContainer.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueIntContainer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Gives native calls direct access to this value's handle, and is used when the entry is passed
  /// to other wrappers.
  /// </summary>
  internal static HandleRef getCPtr(StrKeyValueIntContainer obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyIntContainer Key, IValueFilter pFilter) {
    // Binding must happen before the key and value accessors are used; a native error raised
    // during binding is rethrown here.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyIntContainer.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyIntContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyIntContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyIntContainer getKey() {
    // The returned key wrapper is created with ownership true, so it is released separately from
    // this entry.
    StrKeyIntContainer ret = new StrKeyIntContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyIntContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_setKey(swigCPtr, StrKeyIntContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IIntKeyValueContainer getValue() {
    // The container is wrapped with false, so the returned value does not own the native container
    // and only refers to it.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_getValue(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  public void setValue(IIntKeyValueContainer Value) {
    // Only the container's handle is passed; setValue, addValue and decValue do not check for a
    // pending native exception.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_setValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public void addValue(IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_addValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public void decValue(IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_decValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainer_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
