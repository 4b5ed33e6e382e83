/*
 * Wraps a native collection of boolean key/value entries. init binds it to a container under a
 * StrKeyBool key with a Count. get hands out StrKeyValueBool views by index, and getCount returns
 * the size the native side reports. Unlike the single-entry wrappers, this struct records whether
 * it owns the native object.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueBools {
  public HandleRef swigCPtr;
  /// <summary>
  /// Taken from the constructor; the copy constructor passes true.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueBools(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueBools(StrKeyValueBools Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueBools__SWIG_1(StrKeyValueBools.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  public void SetNull() {
    if (!IsNull) {
      // Deletes the native object only when owned, clearing the flag before the delete; afterwards
      // the zeroed handle makes a repeated SetNull on this copy return at the IsNull check.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueBools(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueBools obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyBool Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueBools_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyBool.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueBool get(int Index) {
    // The element wrapper is built with ownership false, and StrKeyValueBool never frees anyway,
    // so nulling an element leaves the collection intact.
    StrKeyValueBool ret = new StrKeyValueBool(JalvoLiaCorePINVOKE.CSharp_StrKeyValueBools_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueBools_getCount(swigCPtr);
    return ret;
  }

}

}
