/*
 * Wraps a native collection of int key/value entries. init binds it to a container and an
 * IntKeyInt key with Count, getCount returns the native size, and get yields IntKeyValueInt views.
 */
namespace JalvoLia {

public struct IntKeyValueInts {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueInts(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native copy of Other is owned by the new wrapper, so its SetNull deletes only that copy.
  /// </summary>
  public IntKeyValueInts(IntKeyValueInts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueInts__SWIG_1(IntKeyValueInts.getCPtr(Other)), true) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueInts(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueInts obj) {
    return obj.swigCPtr;
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueInts_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element wrapper borrows from this collection with ownership false, so SetNull on it never
  /// deletes the native entry.
  /// </summary>
  public IntKeyValueInt get(int Index) {
    IntKeyValueInt ret = new IntKeyValueInt(JalvoLiaCorePINVOKE.CSharp_IntKeyValueInts_get(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Queried from the native collection on each call rather than cached in the wrapper.
  /// </summary>
  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueInts_getCount(swigCPtr);
    return ret;
  }
}

}
