/*
 * Carries a native key-value entry whose value is an EDamageType, with a StrKeyInt key, as an
 * unmanaged handle and a per-copy ownership flag. Enum values go to native code as int and come
 * back as int cast to EDamageType. Native exceptions left pending after the copy constructor, init
 * or setKey are rethrown.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueEDamageType {
  public HandleRef swigCPtr;
  /// <summary>
  /// True only for structs created through the copy constructor or given true by the internal
  /// constructor.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueEDamageType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// A failed native copy leaves a pending exception, which is thrown here after the ownership-true
  /// constructor has run.
  /// </summary>
  public StrKeyValueEDamageType(StrKeyValueEDamageType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueEDamageType__SWIG_1(StrKeyValueEDamageType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  /// <summary>
  /// Resets only the copy it is called on, and nothing else in this struct releases owned native
  /// memory.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueEDamageType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  internal static HandleRef getCPtr(StrKeyValueEDamageType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a filter, so only the container and key handles reach the native init.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public EDamageType getValue() {
    // A returned int outside the named members stays that number after the cast.
    EDamageType ret = (EDamageType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(EDamageType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_setValue(swigCPtr, (int)Value);
  }

  /// <summary>
  /// The enum is sent as its int, and no pending-exception check follows addValue or decValue.
  /// </summary>
  public void addValue(EDamageType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(EDamageType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the filter handle only, leaving the struct's own ownership flag unchanged.
  /// </summary>
  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueEDamageType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
