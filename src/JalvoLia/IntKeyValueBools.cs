/*
 * Wraps a native sequence of bool key/value entries. init sizes it from a container, a key and
 * Count, getCount reports its length, and get hands out single IntKeyValueBool entries. Ownership
 * follows the same swigCMemOwn rule as the entry wrappers.
 */
namespace JalvoLia {

public struct IntKeyValueBools {
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueBools(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public IntKeyValueBools(IntKeyValueBools Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueBools__SWIG_1(IntKeyValueBools.getCPtr(Other)), true) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueBools(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH()
  {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IntKeyValueBools obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Passes pContainer, Key and Count to the native init and rethrows any error it recorded.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyBool Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueBools_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyBool.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The entry is wrapped without ownership, so it borrows memory held by the sequence. Calling
  /// SetNull on it only zeroes its own handle and never deletes the entry.
  /// </summary>
  public IntKeyValueBool get(int Index) {
    IntKeyValueBool ret = new IntKeyValueBool(JalvoLiaCorePINVOKE.CSharp_IntKeyValueBools_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueBools_getCount(swigCPtr);
    return ret;
  }
}

}
