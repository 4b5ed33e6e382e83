namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native mission manager. After init, takeAward can be called for a user and mission name,
/// and the outcome is reported through registered IMissinManagerListener objects until uninit.
/// Copies of this struct share the native object but not the ownership flag.
/// </summary>
public struct IMissionManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMissionManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMissionManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMissionManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IMissionManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IMissionManager_uninit(swigCPtr);
  }

  /// <summary>
  /// The integer result is returned only when no native exception is pending; otherwise that
  /// exception is thrown.
  /// </summary>
  public int takeAward(int UserId, string MissionName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMissionManager_takeAward(swigCPtr, UserId, MissionName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null listener is passed as a zero handle, so only the managed side accepts it; what happens
  /// afterwards depends on the native side.
  /// </summary>
  public void registerListener(IMissinManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMissionManager_registerListener(swigCPtr, IMissinManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IMissinManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMissionManager_unregisterListener(swigCPtr, IMissinManagerListener.getCPtr(pListener));
  }

}

}
