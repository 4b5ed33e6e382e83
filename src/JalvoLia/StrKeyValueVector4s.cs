/*
 * Wraps a native collection of StrKeyValueVector4 entries, and swigCMemOwn records whether SetNull
 * must delete the native object. init passes the container, key and count to native code; get and
 * getCount then read the collection by index.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueVector4s {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueVector4s(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueVector4s(StrKeyValueVector4s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueVector4s__SWIG_1(StrKeyValueVector4s.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when owning, and clears the flag before the delete so a repeated SetNull on this
  /// copy skips it. A copy taken before the call still holds the flag and the pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueVector4s(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueVector4s obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyVector4 Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector4s_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyVector4.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  public StrKeyValueVector4 get(int Index) {
    StrKeyValueVector4 ret = new StrKeyValueVector4(JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector4s_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector4s_getCount(swigCPtr);
    return ret;
  }

}

}
