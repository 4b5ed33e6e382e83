/*
 * Holds a pointer to a native key-value object whose value is a NumericEffectType and exposes its
 * key, value and filter through calls into JalvoLiaCorePINVOKE. An instance either adopts a
 * pointer with caller-chosen ownership or, through the public constructor, owns a native copy of
 * another instance. Ownership matters only to SetNull, which deletes owned objects. Exceptions
 * raised natively during copying, init and setKey are rethrown on return.
 */
namespace JalvoLia {

public struct StrKeyValueNumericEffectType {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr without copying it. HandleRef is given a null wrapper object, so only the raw
  /// address is kept.
  /// </summary>
  internal StrKeyValueNumericEffectType(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueNumericEffectType(StrKeyValueNumericEffectType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueNumericEffectType__SWIG_1(StrKeyValueNumericEffectType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero handle means null, which holds for default structs and after SetNull.
  /// </summary>
  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  /// <summary>
  /// Clears swigCMemOwn right after deleting, then zeroes the handle. A second call finds IsNull
  /// true and returns.
  /// </summary>
  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueNumericEffectType(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueNumericEffectType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public NumericEffectType getValue() {
    // Casting the native int gives a NumericEffectType even when the number matches no defined
    // member.
    NumericEffectType ret = (NumericEffectType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(NumericEffectType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(NumericEffectType Value) {
    // Neither addValue nor decValue checks for a pending native exception after the call.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(NumericEffectType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueNumericEffectType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
