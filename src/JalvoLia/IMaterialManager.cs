namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards material operations to a native manager: init and uninit bracket its use, while
/// useMaterial, swopLocation and deleteMaterial return integer results. Listeners registered here
/// are called back through IMaterialManagerListener. Every call that takes strings checks for a
/// pending native exception and rethrows it.
/// </summary>
public struct IMaterialManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMaterialManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMaterialManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMaterialManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IMaterialManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IMaterialManager_uninit(swigCPtr);
  }

  public int useMaterial(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMaterialManager_useMaterial(swigCPtr, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two names and the two locations are passed through to native code unchanged and in this
  /// order; this wrapper does not validate them.
  /// </summary>
  public int swopLocation(string EntityName1, string EntityName2, int Location1, int Location2) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMaterialManager_swopLocation(swigCPtr, EntityName1, EntityName2, Location1, Location2);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int deleteMaterial(string EntityName, int RemovedCount) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMaterialManager_deleteMaterial(swigCPtr, EntityName, RemovedCount);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null listener is passed to native code as a zero handle. The caller must keep the listener
  /// object alive until it is unregistered, because the listener's finalizer disposes it and
  /// deletes the native object it owns.
  /// </summary>
  public void registerListener(IMaterialManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMaterialManager_registerListener(swigCPtr, IMaterialManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IMaterialManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMaterialManager_unregisterListener(swigCPtr, IMaterialManagerListener.getCPtr(pListener));
  }

}

}
