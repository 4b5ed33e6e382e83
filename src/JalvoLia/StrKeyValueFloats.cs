/*
 * Wraps a native list of float entries that, unlike the single-entry wrappers, remembers whether
 * it owns the native object and deletes it in SetNull. init sets the list up from a container, a
 * StrKeyFloat key and a count. get returns a non-owning StrKeyValueFloat by index.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueFloats {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueFloats(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueFloats(StrKeyValueFloats Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueFloats__SWIG_1(StrKeyValueFloats.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      // The flag is cleared before the delete call, but only in this copy of the struct; other
      // copies keep their own flag and handle.
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueFloats(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueFloats obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyFloat Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloats_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyFloat.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueFloat get(int Index) {
    // No range check on Index is made on the managed side.
    StrKeyValueFloat ret = new StrKeyValueFloat(JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloats_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueFloats_getCount(swigCPtr);
    return ret;
  }

}

}
