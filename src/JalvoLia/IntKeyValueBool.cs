/*
 * Wraps one native entry pairing a key with a bool value, forwarding each member call to a
 * JalvoLiaCorePINVOKE function together with the stored handle. A wrapper gets its pointer from
 * the internal constructor or the copying constructor. init then links the entry to a container, a
 * key and, optionally, a value filter. The swigCMemOwn flag decides whether SetNull deletes the
 * native object or only forgets it.
 */
namespace JalvoLia {

public struct IntKeyValueBool {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when SetNull must delete the native object. It is cleared after deleting, so a
  /// repeated SetNull cannot delete twice.
  /// </summary>
  private bool swigCMemOwn;

  internal IntKeyValueBool(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other on the native side and owns the new object, so SetNull on the copy deletes only
  /// the copy. A native error recorded during copying is rethrown as a managed exception.
  /// </summary>
  public IntKeyValueBool(IntKeyValueBool Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueBool__SWIG_1(IntKeyValueBool.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueBool(swigCPtr);
        swigCMemOwn = false;
      }
      // An owning wrapper with a live handle is deleted and loses ownership before reaching this
      // line. A borrowed one skips the delete. In both cases IsNull is true afterwards.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueBool obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyBool Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyBool.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyBool Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyBool.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key wrapper owns its native object. getFilter, by contrast, returns a wrapper
  /// that only borrows the filter.
  /// </summary>
  public IntKeyBool getKey() {
    IntKeyBool ret = new IntKeyBool(JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyBool Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_setKey(swigCPtr, IntKeyBool.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getValue() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_getValue(swigCPtr);
    return ret;
  }

  public void setValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_setValue(swigCPtr, Value);
  }

  public void addValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_addValue(swigCPtr, Value);
  }

  public void decValue(bool Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBool_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }
}

}
