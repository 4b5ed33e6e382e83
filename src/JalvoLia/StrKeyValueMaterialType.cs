/*
 * Exposes a native key-value object holding a MaterialType value through a struct that stores the
 * native pointer in a HandleRef and forwards init, getter and setter calls to JalvoLiaCorePINVOKE.
 * The copy constructor asks the native side to duplicate another instance and takes ownership of
 * the duplicate. The internal constructor adopts a given pointer with whatever ownership its
 * caller states. Native errors recorded during copying, init and setKey surface as managed
 * exceptions right after those calls.
 */
namespace JalvoLia {

public struct StrKeyValueMaterialType {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// The HandleRef gets a null wrapper object, so it carries only the raw pointer. cMemoryOwn later
  /// decides whether SetNull deletes that pointer.
  /// </summary>
  internal StrKeyValueMaterialType(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueMaterialType(StrKeyValueMaterialType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueMaterialType__SWIG_1(StrKeyValueMaterialType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also true for default(StrKeyValueMaterialType), whose handle starts as zero.
  /// </summary>
  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueMaterialType(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueMaterialType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    // Passing true hands ownership of the native key returned here to the new StrKeyInt wrapper.
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialType getValue() {
    MaterialType ret = (MaterialType)JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(MaterialType Value) {
    // The enum travels as its underlying int. Unlike init and setKey, no pending-exception check
    // follows.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(MaterialType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(MaterialType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_getFilter(swigCPtr);
    // Created with ownership false, so this wrapper does not take charge of the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
