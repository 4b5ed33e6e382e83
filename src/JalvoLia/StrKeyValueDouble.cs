/*
 * Binds a native key-value entry with a double value, keyed by StrKeyDouble, through a handle and
 * an ownership flag. Doubles cross to native code unconverted. The copy constructor, both init
 * overloads and setKey check for and rethrow pending native exceptions.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueDouble {
  /// <summary>
  /// Public handle, where a zero value means empty, as IsNull reports.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Calls the native copy with Other's handle, and the resulting struct owns the copy
  /// independently of Other.
  /// </summary>
  public StrKeyValueDouble(StrKeyValueDouble Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueDouble__SWIG_1(StrKeyValueDouble.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  /// <summary>
  /// Deleting first and then zeroing the handle means a second call sees IsNull and does nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueDouble(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  internal static HandleRef getCPtr(StrKeyValueDouble obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyDouble Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyDouble.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form, in which no filter handle goes to the native init.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyDouble Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyDouble.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyDouble getKey() {
    // The key wrapper is created owning its native object.
    StrKeyDouble ret = new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyDouble Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_setKey(swigCPtr, StrKeyDouble.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double getValue() {
    double ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_getValue(swigCPtr);
    return ret;
  }

  public void setValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_setValue(swigCPtr, Value);
  }

  /// <summary>
  /// addValue and decValue pass the double unchanged to the native call, and no pending-exception
  /// check follows.
  /// </summary>
  public void addValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_addValue(swigCPtr, Value);
  }

  public void decValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_getFilter(swigCPtr);
    // Constructed with ownership false, the opposite of getKey, so the returned wrapper does not
    // take on deleting the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDouble_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
