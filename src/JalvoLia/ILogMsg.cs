/*
 * Non-owning value handle to a native log message that exposes its type string and writes it to a
 * native stream.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct ILogMsg {
  public HandleRef swigCPtr;

  /// <summary>
  /// The ownership argument is ignored, because this struct has no field to hold it.
  /// </summary>
  internal ILogMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Only clears this copy's handle; the native message is never freed from here.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(ILogMsg obj) {
    return obj.swigCPtr;
  }

  public string getType() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ILogMsg_getType(swigCPtr);
    return ret;
  }

  public void saveToStream(SWIGTYPE_p_std__ostream os) {
    JalvoLiaCorePINVOKE.CSharp_ILogMsg_saveToStream(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(os));
    // Rethrows as a managed exception any error that the native call recorded.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
