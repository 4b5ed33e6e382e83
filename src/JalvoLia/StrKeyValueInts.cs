/*
 * Wraps a native list of int entries keyed by StrKeyInt, holding the native pointer and an
 * ownership flag. init fills the list from a container, key and count. get wraps the element at
 * Index as a StrKeyValueInt, and SetNull deletes the list only when this copy owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueInts {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueInts(IntPtr cPtr, bool cMemoryOwn) {
    // Set to true when the struct is built by the copy constructor below.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueInts(StrKeyValueInts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueInts__SWIG_1(StrKeyValueInts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == IntPtr.Zero); }
  }

  public void SetNull() {
    if (!IsNull) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueInts(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueInts obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, int Count) {
    // Count is passed to native code as given, with no check for zero or negative values on this
    // side.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueInts_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueInt get(int Index) {
    StrKeyValueInt ret = new StrKeyValueInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueInts_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueInts_getCount(swigCPtr);
    return ret;
  }

}

}
