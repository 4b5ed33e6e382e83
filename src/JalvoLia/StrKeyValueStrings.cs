/*
 * Wraps a native collection of entries whose values are strings. init fills it from a container, a
 * StrKeyString key and a count, and getCount and get(Index) read it afterwards. Every element from
 * get is a StrKeyValueString marked as not owned, so it points into this collection. The private
 * flag decides whether SetNull deletes the native collection.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct StrKeyValueStrings {
  public HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the copy constructor passes true, so its copies are deleted
  /// by SetNull.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueStrings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueStrings(StrKeyValueStrings Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueStrings__SWIG_1(StrKeyValueStrings.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!this.IsNull) {
      // The delete happens only for an owned pointer; the flag and handle are then reset, so
      // calling SetNull again on this value has no effect.
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueStrings(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueStrings obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyString Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrings_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyString.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueString get(int Index) {
    // No managed range check; Index goes directly to the native call.
    StrKeyValueString ret = new StrKeyValueString(JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrings_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrings_getCount(swigCPtr);
    return ret;
  }

}
}
