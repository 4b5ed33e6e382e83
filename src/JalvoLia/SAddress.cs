/*
 * Wraps a native IP address and port pair. The public constructor creates an owned native object
 * from a string and a port, then rethrows any exception recorded during that call. Ip reads and
 * writes go through the same pending-exception check, while Port is passed straight through.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SAddress {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SAddress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public SAddress(string sIp, int iPort) : this(JalvoLiaCorePINVOKE.CSharp_new_SAddress__SWIG_1(sIp, iPort), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SAddress(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SAddress obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Both accessors rethrow an exception recorded during the native call, so a failure converting
  /// the address string surfaces here rather than being lost.
  /// </summary>
  public string Ip {
    set {
      JalvoLiaCorePINVOKE.CSharp_SAddress_Ip_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SAddress_Ip_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Port is an unsigned 16-bit value, so it holds 0 to 65535.
  /// </summary>
  public ushort Port {
    set {
      JalvoLiaCorePINVOKE.CSharp_SAddress_Port_set(swigCPtr, value);
    }
    get {
      ushort ret = JalvoLiaCorePINVOKE.CSharp_SAddress_Port_get(swigCPtr);
     
      return ret;
    }
  }

}

}
