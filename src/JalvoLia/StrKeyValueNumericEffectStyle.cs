/*
 * Wraps a native key-value object storing a NumericEffectStyle, holding its address in a HandleRef
 * and relaying init, key, value and filter operations to JalvoLiaCorePINVOKE. Values cross the
 * boundary as ints: setValue, addValue and decValue cast the enum down, and getValue casts the
 * result back. Only the copy constructor, the init overloads and setKey check SWIGPendingException
 * afterwards. The value and filter setters return without that check.
 */
namespace JalvoLia {

public struct StrKeyValueNumericEffectStyle {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether SetNull deletes the native object. Each copy of the struct carries its own
  /// copy of this flag.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueNumericEffectStyle(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueNumericEffectStyle(StrKeyValueNumericEffectStyle Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueNumericEffectStyle__SWIG_1(StrKeyValueNumericEffectStyle.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueNumericEffectStyle(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueNumericEffectStyle obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native pointers of container, key and filter in one call, then rethrows any native
  /// error left pending.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument init, but passes no filter pointer and reaches a separate native
  /// entry point.
  /// </summary>
  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // The new StrKeyInt is marked as owner (true) of the native key it wraps.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public NumericEffectStyle getValue() {
    NumericEffectStyle ret = (NumericEffectStyle)JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_getValue(swigCPtr);
    return ret;
  }

  public void setValue(NumericEffectStyle Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_setValue(swigCPtr, (int)Value);
  }

  public void addValue(NumericEffectStyle Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_addValue(swigCPtr, (int)Value);
  }

  public void decValue(NumericEffectStyle Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_getFilter(swigCPtr);
    // Not owning (false): the caller receives the filter but not the duty of deleting it.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectStyle_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
