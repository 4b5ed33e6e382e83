/*
 * Wraps a native attachment entry holding a name string and an int count. Both are reached through
 * a handle, with no managed copy of either field.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct AttachmentItem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal AttachmentItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes only when owned, then zeroes the handle so IsNull becomes true.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_AttachmentItem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(AttachmentItem obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }


  public string strDefineName {
    set {
      JalvoLiaCorePINVOKE.CSharp_AttachmentItem_strDefineName_set(swigCPtr, value);
      // If the native side records an error during this call, it is rethrown here as a managed
      // exception right after the call returns.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_AttachmentItem_strDefineName_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int iCount {
    set {
      JalvoLiaCorePINVOKE.CSharp_AttachmentItem_iCount_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_AttachmentItem_iCount_get(swigCPtr);
      return ret;
    } 
  }
}

}
