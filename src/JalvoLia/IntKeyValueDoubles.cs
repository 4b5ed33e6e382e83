/*
 * Wraps a native collection of double key/value entries. After init binds it to a container and
 * key with Count, getCount gives its size and get returns IntKeyValueDouble wrappers over the
 * entries it keeps.
 */
namespace JalvoLia {

public struct IntKeyValueDoubles {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether SetNull later deletes cPtr. The copying constructor passes true.
  /// </summary>
  internal IntKeyValueDoubles(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueDoubles(IntKeyValueDoubles Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueDoubles__SWIG_1(IntKeyValueDoubles.getCPtr(Other)), true) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueDoubles(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueDoubles obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyDouble Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueDoubles_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyDouble.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowing wrapper with ownership false. The collection keeps the entry, and the
  /// wrapper's SetNull only clears its handle.
  /// </summary>
  public IntKeyValueDouble get(int Index) {
    IntKeyValueDouble ret = new IntKeyValueDouble(JalvoLiaCorePINVOKE.CSharp_IntKeyValueDoubles_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueDoubles_getCount(swigCPtr);
    return ret;
  }
}

}
