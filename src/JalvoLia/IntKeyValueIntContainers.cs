/*
 * Wraps a native collection of entries whose values are containers. init fills it from a
 * container, an IntKeyIntContainer key and Count. getCount and get then expose the entries, each
 * returned as a non-owning IntKeyValueIntContainer.
 */
namespace JalvoLia {

public struct IntKeyValueIntContainers {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueIntContainers(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueIntContainers(IntKeyValueIntContainers Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueIntContainers__SWIG_1(IntKeyValueIntContainers.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the collection only when owned, then clears the handle. A repeated call does nothing
  /// because IsNull is then true.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueIntContainers(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueIntContainers obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Count is forwarded as given to the native init, along with both handles.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyIntContainer Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainers_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyIntContainer.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership false means the entry still belongs to this collection. Calling SetNull on the
  /// returned wrapper zeroes its handle without deleting anything.
  /// </summary>
  public IntKeyValueIntContainer get(int Index) {
    IntKeyValueIntContainer ret = new IntKeyValueIntContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainers_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueIntContainers_getCount(swigCPtr);
    return ret;
  }
}

}
