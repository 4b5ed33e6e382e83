/*
 * Wraps a native collection of entries whose values are uints. init fills it from a container, a
 * StrKeyUInt key and a count; getCount and get(Index) then read it. Each element from get is a
 * StrKeyValueUInt marked as not owned, pointing into this collection. The private flag decides
 * whether SetNull deletes the native collection.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct StrKeyValueUInts {
  public HandleRef swigCPtr;
  /// <summary>
  /// Taken from the constructor argument; the copy constructor passes true, so such copies are
  /// deleted by SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueUInts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueUInts(StrKeyValueUInts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueUInts__SWIG_1(StrKeyValueUInts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!this.IsNull) {
      // Deletes only an owned pointer, then resets both the flag and the handle, so a second
      // SetNull on this value does nothing.
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueUInts(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueUInts obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyUInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInts_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyUInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueUInt get(int Index) {
    // Index is passed to the native call without a managed range check.
    StrKeyValueUInt ret = new StrKeyValueUInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInts_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueUInts_getCount(swigCPtr);
    return ret;
  }

}
}
