namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetServerManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INetServerManager(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_INetServerManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INetServerManager obj) {
    return obj.swigCPtr;
  }

  public SWIGTYPE_p_RentaTro__ILock getLock() {
    SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetServerManager_getLock(swigCPtr), false);
    return ret;
  }

  public void start() {
    JalvoLiaCorePINVOKE.CSharp_INetServerManager_start(swigCPtr);
  }

  public void stop() {
    JalvoLiaCorePINVOKE.CSharp_INetServerManager_stop(swigCPtr);
  }

  /// <summary>
  /// Both createServer and getServerById wrap their result with ownership false, so SetNull on that
  /// server never deletes it. When the native call returns a null pointer, the wrapper's IsNull is
  /// true. destoryServer is the release call exposed here.
  /// </summary>
  public INetServer createServer(int Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetServerManager_createServer(swigCPtr, Id);
    INetServer ret = new INetServer(cPtr, false);
    return ret;
  }

  public INetServer getServerById(int Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetServerManager_getServerById(swigCPtr, Id);
    INetServer ret = new INetServer(cPtr, false);
    return ret;
  }

  public void destoryServer(INetServer pServer) {
    JalvoLiaCorePINVOKE.CSharp_INetServerManager_destoryServer(swigCPtr, INetServer.getCPtr(pServer));
  }

  public void run() {
    JalvoLiaCorePINVOKE.CSharp_INetServerManager_run(swigCPtr);
  }

}

}
