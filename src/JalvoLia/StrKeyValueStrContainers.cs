/*
 * Wraps a native collection of entries whose values are containers. init fills it from a parent
 * container, a StrKeyStrContainer key and a count, and then getCount and get(Index) read it. Each
 * element returned by get is a StrKeyValueStrContainer marked as not owned, pointing into this
 * collection. The private flag decides whether SetNull deletes the native collection.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct StrKeyValueStrContainers {
  public HandleRef swigCPtr;
  /// <summary>
  /// Comes from the constructor argument; copies made through the copy constructor pass true and
  /// are deleted by SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueStrContainers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueStrContainers(StrKeyValueStrContainers Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueStrContainers__SWIG_1(StrKeyValueStrContainers.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!this.IsNull) {
      // The delete runs only for an owned pointer, then the flag and handle are both reset, so
      // repeating SetNull on this value does nothing.
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueStrContainers(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueStrContainers obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyStrContainer Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainers_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyStrContainer.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueStrContainer get(int Index) {
    // Index reaches the native call without a managed range check.
    StrKeyValueStrContainer ret = new StrKeyValueStrContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainers_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainers_getCount(swigCPtr);
    return ret;
  }

}
}
