/*
 * Wraps a native gift manager. It forwards init and uninit, claims a gift by id through take, and
 * passes listener handles to native code for registering and unregistering. Its handle and
 * ownership follow the same struct rules as the other wrappers, so SetNull deletes the native
 * object only when cMemoryOwn was true.
 */
namespace JalvoLia
{
using System;

public struct IGiftManager {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IGiftManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IGiftManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGiftManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IGiftManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IGiftManager_uninit(swigCPtr);
  }

  public int take(string GiftId) {
    // take is the one method here that checks for a pending native exception, so an error raised
    // during the call is thrown after it rather than returned as the integer.
    int ret = JalvoLiaCorePINVOKE.CSharp_IGiftManager_take(swigCPtr, GiftId);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerListener(IGiftManagerListener pListener) {
    // A null listener is sent as a zero handle, as IGiftManagerListener.getCPtr provides.
    JalvoLiaCorePINVOKE.CSharp_IGiftManager_registerListener(swigCPtr, IGiftManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IGiftManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IGiftManager_unregisterListener(swigCPtr, IGiftManagerListener.getCPtr(pListener));
  }

}

}
