namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetServer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INetServer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INetServer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INetServer obj) {
    return obj.swigCPtr;
  }

  public EServerType getType() {
    // The native int is cast straight to EServerType, so a value outside the enum's members still
    // converts without error.
    EServerType ret = (EServerType)JalvoLiaCorePINVOKE.CSharp_INetServer_getType(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_RentaTro__ILock getLockable() {
    SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetServer_getLockable(swigCPtr), false);
    return ret;
  }

  public bool isRunning() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetServer_isRunning(swigCPtr);
    return ret;
  }

  /// <summary>
  /// BindIp crosses as a marshalled string. An exception the native side records during the call is
  /// rethrown here, so a failure can surface either as false or as a throw.
  /// </summary>
  public bool start(string BindIp, int BindPort) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetServer_start(swigCPtr, BindIp, BindPort);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void stop() {
    JalvoLiaCorePINVOKE.CSharp_INetServer_stop(swigCPtr);
  }

  public string getBindIp() {
    string ret = JalvoLiaCorePINVOKE.CSharp_INetServer_getBindIp(swigCPtr);
    return ret;
  }

  public int getBindPort() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetServer_getBindPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// User data is a raw IntPtr passed through unchanged in both directions; nothing on the managed
  /// side pins or frees what it points to.
  /// </summary>
  public IntPtr getUserData() {
    IntPtr ret = JalvoLiaCorePINVOKE.CSharp_INetServer_getUserData(swigCPtr);
    return ret;
  }

  public void setUserData(IntPtr pUserData) {
    JalvoLiaCorePINVOKE.CSharp_INetServer_setUserData(swigCPtr, pUserData);
  }

  public void run() {
    JalvoLiaCorePINVOKE.CSharp_INetServer_run(swigCPtr);
  }

  /// <summary>
  /// Only the listener's raw pointer is passed. INetServerListener carries no ownership flag, so
  /// nothing on the managed side deletes it.
  /// </summary>
  public void registerListener(INetServerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INetServer_registerListener(swigCPtr, INetServerListener.getCPtr(pListener));
  }

  public void unregisterListener(INetServerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INetServer_unregisterListener(swigCPtr, INetServerListener.getCPtr(pListener));
  }

}

}
