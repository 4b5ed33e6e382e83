/*
 * Wraps a native list of StrKeyIntContainer-keyed entries. Unlike the single-entry wrappers, it
 * tracks ownership, so SetNull can delete the native list. init creates the entries from a
 * container, key and count, and get and getCount read them back.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueIntContainers {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueIntContainers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Wraps the native copy with ownership true, so SetNull on this copy deletes it.
  /// </summary>
  public StrKeyValueIntContainers(StrKeyValueIntContainers Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueIntContainers__SWIG_1(StrKeyValueIntContainers.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      // Only this copy's flag and handle are reset; copies made earlier still hold both.
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueIntContainers(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueIntContainers obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyIntContainer Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainers_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyIntContainer.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueIntContainer get(int Index) {
    // Each element comes back as a fresh wrapper, built with ownership false, from the native
    // pointer for Index.
    StrKeyValueIntContainer ret = new StrKeyValueIntContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainers_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueIntContainers_getCount(swigCPtr);
    return ret;
  }

}

}
