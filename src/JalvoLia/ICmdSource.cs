/*
 * Wraps a native ICmdSource by its raw handle and forwards each call through JalvoLiaCorePINVOKE.
 * It has the same three addCmd forms as ICmdRecorder: no user id, one user id, or a set of ids
 * passed as an opaque native set handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICmdSource {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICmdSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ICmdSource(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmdSource obj) {
    return obj.swigCPtr;
  }

  public void addCmd(ICmd pCmd) {
    JalvoLiaCorePINVOKE.CSharp_ICmdSource_addCmd__SWIG_0(swigCPtr, ICmd.getCPtr(pCmd));
  }

  public void addCmd(ICmd pCmd, int UserId) {
    JalvoLiaCorePINVOKE.CSharp_ICmdSource_addCmd__SWIG_1(swigCPtr, ICmd.getCPtr(pCmd), UserId);
  }

  /// <summary>
  /// After the native call, any pending native-side exception is retrieved and thrown here. This is
  /// the only member of the struct that does so.
  /// </summary>
  public void addCmd(ICmd pCmd, SWIGTYPE_p_std__setT_int_t UserIds) {
    JalvoLiaCorePINVOKE.CSharp_ICmdSource_addCmd__SWIG_2(swigCPtr, ICmd.getCPtr(pCmd), SWIGTYPE_p_std__setT_int_t.getCPtr(UserIds));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
