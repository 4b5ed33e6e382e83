/*
 * Gives access to a native key-value object holding a RefereeState, keeping the native address in
 * a HandleRef and routing init, key, value and filter calls through JalvoLiaCorePINVOKE. Ownership
 * is tracked per struct copy. It is true for copies made by the public constructor and chosen by
 * the caller otherwise, and SetNull deletes the native object only when it holds. The constructor
 * taking Other, init and setKey rethrow a pending native exception.
 */
namespace JalvoLia {

public struct StrKeyValueRefereeState {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must free their native object. SetNull clears it after a delete.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueRefereeState(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueRefereeState(StrKeyValueRefereeState Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueRefereeState__SWIG_1(StrKeyValueRefereeState.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueRefereeState(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueRefereeState obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Sends the pointers of container, key and filter, then rethrows any pending native exception.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a filter; it calls a different native init entry point.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // Ownership of the returned native key passes to the new StrKeyInt wrapper.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public RefereeState getValue() {
    // The cast accepts any int, so a number outside RefereeState's defined members is returned as
    // is.
    RefereeState ret = (RefereeState)JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_getValue(swigCPtr);
    return ret;
  }

  public void setValue(RefereeState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_setValue(swigCPtr, (int)Value);
  }

  public void addValue(RefereeState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_addValue(swigCPtr, (int)Value);
  }

  public void decValue(RefereeState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueRefereeState_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
