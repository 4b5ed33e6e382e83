/*
 * Wraps a native collection of entries whose values are ushorts. init fills it from a container, a
 * StrKeyUShort key and a count, after which getCount and get(Index) read it. Each element is
 * returned as a StrKeyValueUShort marked as not owned, pointing into this collection. The private
 * ownership flag decides whether SetNull deletes the native collection.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct StrKeyValueUShorts {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the copy constructor passes true, so copies made that way
  /// are deleted by SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueUShorts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueUShorts(StrKeyValueUShorts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueUShorts__SWIG_1(StrKeyValueUShorts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!this.IsNull) {
      // An owned pointer is deleted, then the flag and handle are reset, so repeating SetNull on
      // this value skips both steps.
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueUShorts(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueUShorts obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUShort Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShorts_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUShort.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueUShort get(int Index) {
    // Index reaches the native call without a managed range check.
    StrKeyValueUShort ret = new StrKeyValueUShort(JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShorts_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUShorts_getCount(swigCPtr);
    return ret;
  }

}
}
