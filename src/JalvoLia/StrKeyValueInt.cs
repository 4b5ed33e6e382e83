/*
 * Wraps a native key-value entry with an int value and a StrKeyInt key. Values pass to and from
 * native code as plain ints, and the key and filter travel as handles. The entry must be bound
 * with init before use. Its native memory is freed only when an owning copy calls SetNull.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueInt {
  public HandleRef swigCPtr;
  /// <summary>
  /// Copies of the struct share this flag, so a plain assignment yields two values that each
  /// believe they own the same native object.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Gives a separately owned value built natively from Other's handle; check IsNull on the result
  /// if the native call can fail.
  /// </summary>
  public StrKeyValueInt(StrKeyValueInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueInt__SWIG_1(StrKeyValueInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueInt(swigCPtr);
        swigCMemOwn = false;
      }
      // Zeroing the handle after deletion makes IsNull true, which stops a second SetNull from
      // deleting the object again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueInt obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    // With a filter the native init__SWIG_0 entry point is used, and without one init__SWIG_1;
    // both rethrow pending native exceptions.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValue() {
    // The int is returned exactly as native code reports it, with no conversion.
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_getValue(swigCPtr);
    return ret;
  }

  public void setValue(int Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_setValue(swigCPtr, Value);
  }

  public void addValue(int Value) {
    // addValue and decValue hand the amount to native code and do not check for a pending
    // exception.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_addValue(swigCPtr, Value);
  }

  public void decValue(int Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInt_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
