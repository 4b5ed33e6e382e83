/*
 * Wraps a native key/value entry whose value is a uint, routing each call through
 * JalvoLiaCorePINVOKE with the handle in swigCPtr. An init overload prepares it from a container,
 * a StrKeyUInt key and an optional filter. Pending native exceptions are rethrown after the copy
 * constructor, both init overloads and setKey. The value and filter calls run no such check.
 * SetNull deletes the native object only when this copy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Being a struct, copies share the native handle but keep separate ownership flags, so SetNull on
/// one copy leaves the rest pointing at the old object.
/// </summary>
public struct StrKeyValueUInt {
  public HandleRef swigCPtr;
  /// <summary>
  /// Whether this copy deletes the native object in SetNull; cleared once it has done so.
  /// </summary>
  private bool swigCMemOwn;
  internal StrKeyValueUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // With a null wrapper object, HandleRef keeps nothing managed alive; a default-initialized
    // struct reports IsNull.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owns the native object created as a copy of Other.
  /// </summary>
  public StrKeyValueUInt(StrKeyValueUInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueUInt__SWIG_1(StrKeyValueUInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    // A zero handle makes SetNull return without doing anything.
    if (!this.IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueUInt(swigCPtr);
        swigCMemOwn = false;
      }
      // A non-owning wrapper reaches here without a delete and just forgets the handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueUInt obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyUInt getKey() {
    // The returned key wrapper is marked as the owner of its native object.
    StrKeyUInt ret = new StrKeyUInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyUInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_setKey(swigCPtr, StrKeyUInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getValue() {
    uint ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_getValue(swigCPtr);
    return ret;
  }

  public void setValue(uint Value) {
    // The uint value is passed straight through; no pending-exception check follows setValue,
    // addValue or decValue.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_setValue(swigCPtr, Value);
  }

  public void addValue(uint Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_addValue(swigCPtr, Value);
  }

  public void decValue(uint Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_getFilter(swigCPtr);
    // The filter wrapper is created with ownership false.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInt_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}
}
