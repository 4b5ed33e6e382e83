/*
 * Wraps a native key-value object whose value is a MaterialState, keeping its pointer in a public
 * HandleRef and passing it to JalvoLiaCorePINVOKE functions for each operation. A wrapper is made
 * either from an existing pointer through the internal constructor, or as a native copy of another
 * wrapper, which it then owns. The copy constructor, init and setKey rethrow any
 * SWIGPendingException the native call left behind. SetNull deletes an owned native object and
 * zeroes the handle.
 */
namespace JalvoLia {

public struct StrKeyValueMaterialState {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper must delete the native object; SetNull reads it and clears it.
  /// Assigning the struct copies this flag along with the pointer.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueMaterialState(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public StrKeyValueMaterialState(StrKeyValueMaterialState Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueMaterialState__SWIG_1(StrKeyValueMaterialState.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  /// <summary>
  /// Does nothing when the handle is already zero and deletes only if owned. It clears the flag
  /// before zeroing the handle, so repeated calls do nothing.
  /// </summary>
  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueMaterialState(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueMaterialState obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialState getValue() {
    // The int from native code is cast directly. C# does no range check, so a number that names no
    // enum member is returned as is.
    MaterialState ret = (MaterialState)JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_getValue(swigCPtr);
    return ret;
  }

  public void setValue(MaterialState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_setValue(swigCPtr, (int)Value);
  }

  public void addValue(MaterialState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_addValue(swigCPtr, (int)Value);
  }

  public void decValue(MaterialState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_getFilter(swigCPtr);
    // False marks the returned wrapper as not owning the native filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMaterialState_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
