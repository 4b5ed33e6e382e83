namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetServerListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is accepted but discarded, so even a caller that passes true gets a non-owning
  /// wrapper.
  /// </summary>
  internal INetServerListener(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(INetServerListener obj) {
    return obj.swigCPtr;
  }

  public void onNetServerStart(INetServer pServer, SWIGTYPE_p_int Reserve) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onNetServerStart(swigCPtr, INetServer.getCPtr(pServer), SWIGTYPE_p_int.getCPtr(Reserve));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onNetServerStop(INetServer pServer, SWIGTYPE_p_int Reserve) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onNetServerStop(swigCPtr, INetServer.getCPtr(pServer), SWIGTYPE_p_int.getCPtr(Reserve));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The connection is passed through its own getCPtr, so only its raw handle reaches native code,
  /// alongside the server's handle.
  /// </summary>
  public void onNetConnectionComeIn(INetServer pServer, INetConnection Connection) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onNetConnectionComeIn(swigCPtr, INetServer.getCPtr(pServer), INetConnection.getCPtr(Connection));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onNetConnectionDisconnected(INetServer pServer, INetConnection Connection) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onNetConnectionDisconnected(swigCPtr, INetServer.getCPtr(pServer), INetConnection.getCPtr(Connection));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The remote address is a pointer wrapper, and only its native address crosses the boundary;
  /// onUdpServerConnected passes its address the same way.
  /// </summary>
  public void onNetLostHeartbeat(INetServer pServer, SWIGTYPE_p_SAddress RemoteAddr) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onNetLostHeartbeat(swigCPtr, INetServer.getCPtr(pServer), SWIGTYPE_p_SAddress.getCPtr(RemoteAddr));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onUdpServerConnected(INetServer Server, SWIGTYPE_p_SAddress RemoteAddr) {
    JalvoLiaCorePINVOKE.CSharp_INetServerListener_onUdpServerConnected(swigCPtr, INetServer.getCPtr(Server), SWIGTYPE_p_SAddress.getCPtr(RemoteAddr));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
