/*
 * Wraps a native collection of float key/value entries, built by init from a container, a key and
 * a count. getCount reports the size natively, and get returns non-owning IntKeyValueFloat views
 * of the stored entries.
 */
namespace JalvoLia {

public struct IntKeyValueFloats {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueFloats(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueFloats(IntKeyValueFloats Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueFloats__SWIG_1(IntKeyValueFloats.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Ownership is true only for wrappers from the copying constructor or from an internal caller
  /// passing true. In that case the native collection is deleted once.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueFloats(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueFloats obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyFloat Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloats_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyFloat.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is false, so the returned entry is borrowed from this collection and its SetNull
  /// does not free it.
  /// </summary>
  public IntKeyValueFloat get(int Index) {
    IntKeyValueFloat ret = new IntKeyValueFloat(JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloats_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueFloats_getCount(swigCPtr);
    return ret;
  }
}

}
