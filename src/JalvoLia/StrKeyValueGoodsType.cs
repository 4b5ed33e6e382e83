/*
 * Wraps a native key-value entry whose value is a GoodsType and whose key is a StrKeyInt. The
 * struct stores only a handle and an ownership flag. init binds the entry to a container and a
 * key, with or without a filter, and the later getters and setters act on that native state.
 * GoodsType values are sent to native code as int and cast back when read.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueGoodsType {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueGoodsType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The new value owns the pointer returned for Other, whether or not Other owns its own pointer.
  /// </summary>
  public StrKeyValueGoodsType(StrKeyValueGoodsType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueGoodsType__SWIG_1(StrKeyValueGoodsType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        // Only objects this value owns are deleted; the handle is zeroed in both cases, so later
        // calls see IsNull.
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueGoodsType(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueGoodsType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    // The container, key and filter are passed by handle only, and a native error raised while
    // binding is rethrown here.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // Ownership of the returned native key passes to the new wrapper (true).
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public GoodsType getValue() {
    GoodsType ret = (GoodsType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(GoodsType Value) {
    // The enum is sent as its underlying integer; getValue casts the stored integer back without
    // checking that it names a member.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(GoodsType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(GoodsType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_getFilter(swigCPtr);
    // Not marked as owner (false); it only refers to the filter held by the native entry.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueGoodsType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
