/*
 * Wraps a native key-value entry with an EFightType value and a StrKeyInt key, stored as a
 * HandleRef and an ownership flag. Every method forwards the handle to a matching
 * JalvoLiaCorePINVOKE call, and enum values cross as int. The copy constructor, init and setKey
 * rethrow exceptions left pending by the native side.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueEFightType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given with no check, so a zero pointer yields an empty struct.
  /// </summary>
  internal StrKeyValueEFightType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueEFightType(StrKeyValueEFightType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueEFightType__SWIG_1(StrKeyValueEFightType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  /// <summary>
  /// If not already empty, deletes only when owned, then zeroes the handle. Earlier struct copies
  /// keep theirs.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueEFightType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Static accessor used when another call needs this entry's raw handle.
  /// </summary>
  internal static HandleRef getCPtr(StrKeyValueEFightType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the overload above, minus the filter handle.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // Ownership of the returned native key goes to the new StrKeyInt.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public EFightType getValue() {
    // Cast from the native int, so unnamed numbers pass through unchanged.
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(EFightType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(EFightType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(EFightType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_getFilter(swigCPtr);
    // Ownership false, so the returned wrapper does not take on deleting the filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEFightType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
