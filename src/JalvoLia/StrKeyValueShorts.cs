/*
 * Wraps a native collection of entries whose values are shorts. init fills it from a container, a
 * key and a count, after which getCount and get(Index) read it. Each element comes back as a
 * StrKeyValueShort marked as not owned, so it points into this collection rather than a separate
 * copy. The private ownership flag decides whether SetNull deletes the native collection.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct StrKeyValueShorts {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the copy constructor passes true, so a copy made that way
  /// is deleted by SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueShorts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueShorts(StrKeyValueShorts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueShorts__SWIG_1(StrKeyValueShorts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!this.IsNull) {
      // The flag is cleared and the handle zeroed, so a second SetNull on this same value skips
      // both steps.
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueShorts(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueShorts obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyShort Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueShorts_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyShort.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is not checked on the managed side; it goes straight to the native call.
  /// </summary>
  public StrKeyValueShort get(int Index) {
    StrKeyValueShort ret = new StrKeyValueShort(JalvoLiaCorePINVOKE.CSharp_StrKeyValueShorts_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueShorts_getCount(swigCPtr);
    return ret;
  }

}
}
