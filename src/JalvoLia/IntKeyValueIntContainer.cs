/*
 * Wraps a native entry whose value is itself an IIntKeyValueContainer, so containers can be held
 * as values inside other entries. As with the scalar entries, init links the entry to a container,
 * an IntKeyIntContainer key and, optionally, a filter. Every accessor forwards the handle through
 * JalvoLiaCorePINVOKE. Keys are handed out owned, while the value and the filter come back as
 * borrowing wrappers.
 */
namespace JalvoLia {

public struct IntKeyValueIntContainer {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Controls whether SetNull deletes the native entry. It is true after the copying constructor
  /// and false for entries obtained from IntKeyValueIntContainers.get.
  /// </summary>
  private bool swigCMemOwn;

  internal IntKeyValueIntContainer(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Produces an owned native copy of Other; a native error during copying is rethrown.
  /// </summary>
  public IntKeyValueIntContainer(IntKeyValueIntContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueIntContainer__SWIG_1(IntKeyValueIntContainer.getCPtr(Other)), true) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueIntContainer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueIntContainer obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyIntContainer Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyIntContainer.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyIntContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyIntContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key wrapper owns its native key, so the caller is responsible for it.
  /// </summary>
  public IntKeyIntContainer getKey() {
    IntKeyIntContainer ret = new IntKeyIntContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyIntContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_setKey(swigCPtr, IntKeyIntContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The held container is wrapped with ownership false, so the caller does not take ownership of
  /// the value this entry stores.
  /// </summary>
  public IIntKeyValueContainer getValue() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_getValue(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the handle of Value is passed, and the managed wrapper keeps its own ownership flag
  /// unchanged.
  /// </summary>
  public void setValue(IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_setValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public void addValue(IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_addValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public void decValue(IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_decValue(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
  }

  public IValueFilter getFilter() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the filter's handle to the native entry; the IValueFilter wrapper itself is not kept by
  /// this struct.
  /// </summary>
  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainer_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }
}

}
