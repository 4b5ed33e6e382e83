/*
 * Wraps a native collection of StrKeyValueVector3 entries, with swigCMemOwn deciding whether this
 * wrapper deletes the native object. init hands the container, key and count to native code, after
 * which get and getCount read the entries by index.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueVector3s {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueVector3s(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueVector3s(StrKeyValueVector3s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueVector3s__SWIG_1(StrKeyValueVector3s.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when owning, and resets the flag before the native delete so repeating SetNull on
  /// this copy cannot delete twice. Copies made before the call still carry the flag and pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueVector3s(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueVector3s obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyVector3 Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3s_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyVector3.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  public StrKeyValueVector3 get(int Index) {
    StrKeyValueVector3 ret = new StrKeyValueVector3(JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3s_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector3s_getCount(swigCPtr);
    return ret;
  }

}

}
