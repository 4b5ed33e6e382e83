/*
 * Wraps a native entry keyed by an IntKeyInt and holding an int value, forwarding each call with
 * its handle through JalvoLiaCorePINVOKE. Entries come from the internal constructor, the copying
 * constructor or IntKeyValueInts.get. init ties an entry to a container, a key and, optionally, a
 * filter. Only a wrapper that owns its native object deletes it on SetNull.
 */
namespace JalvoLia {

public struct IntKeyValueInt {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Internal entry point for wrapping an existing pointer. Passing cMemoryOwn as true hands
  /// deletion duty to this wrapper.
  /// </summary>
  internal IntKeyValueInt(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueInt(IntKeyValueInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueInt__SWIG_1(IntKeyValueInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// A wrapper from new IntKeyValueInt(other) owns its copy. The first SetNull deletes it and
  /// zeroes the handle, and a second call finds IsNull true and returns.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueInt(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueInt obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Native errors recorded during init surface here as a managed exception.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IntKeyInt getKey() {
    IntKeyInt ret = new IntKeyInt(JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_setKey(swigCPtr, IntKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValue() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_getValue(swigCPtr);
    return ret;
  }

  public void setValue(int Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_setValue(swigCPtr, Value);
  }

  public void addValue(int Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_addValue(swigCPtr, Value);
  }

  public void decValue(int Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_decValue(swigCPtr, Value);
  }

  /// <summary>
  /// Wrapped without ownership, so the filter remains the entry's and this wrapper is only a view
  /// of it.
  /// </summary>
  public IValueFilter getFilter() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInt_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }
}

}
