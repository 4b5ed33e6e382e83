/*
 * Wraps a native key-value entry whose value is an ESignalType and whose key is a StrKeyInt. The
 * managed side keeps only a handle and an ownership flag, and each operation is forwarded through
 * JalvoLiaCorePINVOKE using that handle, so nothing is cached in managed fields. An entry is bound
 * with one of the init overloads, after which its key, value and filter are read or changed on the
 * native side. A struct cannot have a finalizer, so native memory is released only through
 * SetNull.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueESignalType {
  public HandleRef swigCPtr;
  /// <summary>
  /// True only when this value must delete the native object; assigning the struct copies this flag
  /// together with the handle, so both copies then refer to the same native object.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueESignalType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Passes Other's handle to a native constructor and takes ownership (true) of the pointer it
  /// returns; a pending native exception is rethrown only after the fields are set.
  /// </summary>
  public StrKeyValueESignalType(StrKeyValueESignalType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueESignalType__SWIG_1(StrKeyValueESignalType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    // A default-constructed struct has a zero handle and a false flag, so it reports null until a
    // pointer is assigned.
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      // Deleting only owned objects leaves borrowed pointers, such as those wrapped with false,
      // alone; clearing the flag and zeroing the handle make a second call do nothing.
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueESignalType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueESignalType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ESignalType getValue() {
    ESignalType ret = (ESignalType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(ESignalType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(ESignalType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(ESignalType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueESignalType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
