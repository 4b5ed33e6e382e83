/*
 * Wraps a native IConfigDataManagerListener by handle and lets managed code invoke its
 * onLoadConfigSuccessful and onLoadConfigFail callbacks. Each call passes the manager's handle
 * plus a native string handle holding the file name or error text.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IConfigDataManagerListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// The ownership argument is ignored, and this struct never deletes the native listener.
  /// </summary>
  internal IConfigDataManagerListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// Only clears this copy's handle and leaves the native object untouched.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(IConfigDataManagerListener obj) {
    return obj.swigCPtr;
  }

  public void onLoadConfigSuccessful(IConfigDataManager pDataManager, SWIGTYPE_p_std__string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManagerListener_onLoadConfigSuccessful(swigCPtr, IConfigDataManager.getCPtr(pDataManager), SWIGTYPE_p_std__string.getCPtr(FileName));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onLoadConfigFail(IConfigDataManager pDataManager, SWIGTYPE_p_std__string ErrorInfo) {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManagerListener_onLoadConfigFail(swigCPtr, IConfigDataManager.getCPtr(pDataManager), SWIGTYPE_p_std__string.getCPtr(ErrorInfo));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
