/*
 * Wraps a native collection of double key/value entries. init binds it to a container under a
 * StrKeyDouble key with a Count. get returns per-index StrKeyValueDouble views, and getCount
 * reports the native size. The struct tracks native ownership so that SetNull can delete what it
 * owns.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct StrKeyValueDoubles {
  public HandleRef swigCPtr;
  /// <summary>
  /// True for an instance made by the copy constructor; otherwise whatever the internal constructor
  /// was given.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyValueDoubles(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public StrKeyValueDoubles(StrKeyValueDoubles Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueDoubles__SWIG_1(StrKeyValueDoubles.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }




  public void SetNull() {
    if (!IsNull) {
      // Only an owning copy calls the native delete; the flag is reset first, and then the handle
      // is zeroed so later calls see IsNull.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueDoubles(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(StrKeyValueDoubles obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyDouble Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueDoubles_init(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyDouble.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyValueDouble get(int Index) {
    // Elements are wrapped with ownership false, so SetNull on an element only drops that
    // element's handle.
    StrKeyValueDouble ret = new StrKeyValueDouble(JalvoLiaCorePINVOKE.CSharp_StrKeyValueDoubles_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrKeyValueDoubles_getCount(swigCPtr);
    return ret;
  }

}

}
