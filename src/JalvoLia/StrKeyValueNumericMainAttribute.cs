/*
 * Lets managed code read and change a native key-value object whose value is a
 * NumericMainAttribute by passing the stored HandleRef to JalvoLiaCorePINVOKE functions. The
 * struct pairs that handle with an ownership flag. The copy constructor sets the flag for the
 * native duplicate it asks for, and the internal constructor takes it as given. SetNull uses the
 * flag to choose between deleting and only forgetting the native object. Copying, init and setKey
 * are followed by a SWIGPendingException check.
 */
namespace JalvoLia {

public struct StrKeyValueNumericMainAttribute {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Because the struct is copied by value, each copy has its own flag while holding the same
  /// native pointer.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueNumericMainAttribute(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueNumericMainAttribute(StrKeyValueNumericMainAttribute Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueNumericMainAttribute__SWIG_1(StrKeyValueNumericMainAttribute.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  /// <summary>
  /// An unowned native object is left alone; the handle is zeroed in both cases.
  /// </summary>
  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueNumericMainAttribute(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueNumericMainAttribute obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    // Forwards container, key and filter pointers, then turns any pending native error into a
    // managed throw.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The key wrapper is created as owner of what the native getter returned.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public NumericMainAttribute getValue() {
    NumericMainAttribute ret = (NumericMainAttribute)JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_getValue(swigCPtr);
    return ret;
  }

  public void setValue(NumericMainAttribute Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_setValue(swigCPtr, (int)Value);
  }

  public void addValue(NumericMainAttribute Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_addValue(swigCPtr, (int)Value);
  }

  public void decValue(NumericMainAttribute Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_getFilter(swigCPtr);
    // With ownership false, the filter wrapper does not claim the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericMainAttribute_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
