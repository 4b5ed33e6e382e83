/*
 * Holds a handle to a native entry pairing a key with a float value and forwards all reads and
 * writes through JalvoLiaCorePINVOKE. The init overloads connect the entry to a container and key,
 * with or without an IValueFilter. The key, value and filter can be read and replaced afterwards.
 * Whether SetNull frees the native entry depends on the ownership flag set when the wrapper was
 * built.
 */
namespace JalvoLia {

public struct IntKeyValueFloat {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueFloat(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a separate native copy of Other and marks it owned. The pending-exception check after
  /// the call turns a native failure into a managed throw.
  /// </summary>
  public IntKeyValueFloat(IntKeyValueFloat Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueFloat__SWIG_1(IntKeyValueFloat.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A default struct value also reports true, because its handle is zero.
  /// </summary>
  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// An entry borrowed from IntKeyValueFloats.get has ownership false, so this only zeroes its
  /// handle and the collection's entry survives.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueFloat(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueFloat obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyFloat Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyFloat.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyFloat Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyFloat.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper around the key the native side returns; ownership passes to the caller.
  /// </summary>
  public IntKeyFloat getKey() {
    IntKeyFloat ret = new IntKeyFloat(JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyFloat Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_setKey(swigCPtr, IntKeyFloat.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getValue() {
    float ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_getValue(swigCPtr);
    return ret;
  }

  public void setValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_setValue(swigCPtr, Value);
  }

  public void addValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_addValue(swigCPtr, Value);
  }

  public void decValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_decValue(swigCPtr, Value);
  }

  public IValueFilter getFilter() {
    System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloat_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }
}

}
