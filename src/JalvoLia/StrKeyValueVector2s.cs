/*
 * Wraps a native collection of StrKeyValueVector2 entries, with swigCMemOwn recording whether this
 * wrapper must delete the native object. init passes the container, key and count to native code;
 * get and getCount then read the collection by index.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueVector2s {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueVector2s(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueVector2s(StrKeyValueVector2s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueVector2s__SWIG_1(StrKeyValueVector2s.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when this wrapper owns the object, and clears the flag before the native call so
  /// a second SetNull on the same copy skips the delete. A struct copy taken before the call still
  /// holds the flag and pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueVector2s(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueVector2s obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyVector2 Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector2s_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyVector2.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void FreeCGH() {
  }

  public StrKeyValueVector2 get(int Index) {
    StrKeyValueVector2 ret = new StrKeyValueVector2(JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector2s_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueVector2s_getCount(swigCPtr);
    return ret;
  }

}

}
