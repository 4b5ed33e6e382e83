namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetServerTcp {
  public HandleRef swigCPtr;

  internal INetServerTcp(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(INetServerTcp obj) {
    return obj.swigCPtr;
  }

  public int getConnectionCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetServerTcp_getConnectionCount(swigCPtr);
    return ret;
  }

  public int getMaxConnectionNum() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetServerTcp_getMaxConnectionNum(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The limit is forwarded as given; no managed check rejects zero or negative values.
  /// </summary>
  public void setMaxConnectionNum(int MaxConnectionNum) {
    JalvoLiaCorePINVOKE.CSharp_INetServerTcp_setMaxConnectionNum(swigCPtr, MaxConnectionNum);
  }

}

}
