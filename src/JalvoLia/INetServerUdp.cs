namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetServerUdp {
  public HandleRef swigCPtr;

  internal INetServerUdp(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(INetServerUdp obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Each sendNetPackage overload calls its own native entry point, so the shorter forms leave the
  /// omitted priority and reliability to the native function. The enums are cast to int going in,
  /// and the native result is cast back to ESendResult without a range check.
  /// </summary>
  public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage, ePriorityType PriorityType, eReliableType ReliableType) {
    ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetServerUdp_sendNetPackage__SWIG_0(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage), (int)PriorityType, (int)ReliableType);
    return ret;
  }

  public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage, ePriorityType PriorityType) {
    ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetServerUdp_sendNetPackage__SWIG_1(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage), (int)PriorityType);
    return ret;
  }

  public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage) {
    ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetServerUdp_sendNetPackage__SWIG_2(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
    return ret;
  }

  /// <summary>
  /// The received package is wrapped with ownership false; a null native result gives a wrapper
  /// around a zero pointer.
  /// </summary>
  public SWIGTYPE_p_INetPkg receiveNetPackage() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetServerUdp_receiveNetPackage(swigCPtr);
    SWIGTYPE_p_INetPkg ret = new SWIGTYPE_p_INetPkg(cPtr, false);
    return ret;
  }

  /// <summary>
  /// RemoteIp is marshalled as a string, and a recorded native exception is thrown before the bool
  /// is returned. The two-argument overload calls a separate native function that takes no
  /// TimeOutSec.
  /// </summary>
  public bool connect(string RemoteIp, int RemotePort, int TimeOutSec) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetServerUdp_connect__SWIG_0(swigCPtr, RemoteIp, RemotePort, TimeOutSec);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool connect(string RemoteIp, int RemotePort) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetServerUdp_connect__SWIG_1(swigCPtr, RemoteIp, RemotePort);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void disconnect(string RemoteIp, int RemotePort) {
    JalvoLiaCorePINVOKE.CSharp_INetServerUdp_disconnect(swigCPtr, RemoteIp, RemotePort);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConnected(string RemoteIp, int RemotePort) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetServerUdp_isConnected(swigCPtr, RemoteIp, RemotePort);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTimeout() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetServerUdp_getTimeout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Timeout is forwarded as given, with no managed range check.
  /// </summary>
  public void setTimeout(int Timeout) {
    JalvoLiaCorePINVOKE.CSharp_INetServerUdp_setTimeout(swigCPtr, Timeout);
  }

}

}
