/*
 * Wraps a native key/value entry whose value is a double, and each member forwards the stored
 * handle to the matching JalvoLiaCorePINVOKE function. First obtain a pointer, through the
 * internal constructor, the copying constructor or get on an IntKeyValueDoubles. Then call init to
 * bind a container, a key and an optional filter, and after that read or change the key, value and
 * filter. SetNull ends the wrapper's use and deletes the native entry only when this wrapper owns
 * it.
 */
namespace JalvoLia {

public struct IntKeyValueDouble {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set true by the copying constructor and false for entries borrowed from a collection. SetNull
  /// tests it before deleting.
  /// </summary>
  private bool swigCMemOwn;

  internal IntKeyValueDouble(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueDouble(IntKeyValueDouble Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueDouble__SWIG_1(IntKeyValueDouble.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// An owning wrapper with a non-zero handle is deleted, then its flag is set false and its handle
  /// zeroed. On a second call IsNull is true, so nothing happens.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueDouble(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  /// <summary>
  /// Exposes the raw handle so native calls, including the copying constructor here, can pass this
  /// entry by pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueDouble obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyDouble Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyDouble.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyDouble Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyDouble.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IntKeyDouble getKey() {
    IntKeyDouble ret = new IntKeyDouble(JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyDouble Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_setKey(swigCPtr, IntKeyDouble.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double getValue() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_getValue(swigCPtr);
    return ret;
  }

  public void setValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_setValue(swigCPtr, Value);
  }

  public void addValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_addValue(swigCPtr, Value);
  }

  public void decValue(double Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_decValue(swigCPtr, Value);
  }

  /// <summary>
  /// The filter wrapper is built with ownership false, so it borrows the filter still referenced by
  /// this entry.
  /// </summary>
  public IValueFilter getFilter() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDouble_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }
}

}
