/*
 * Wraps a native client-side controller node behind a HandleRef. The public constructor creates it
 * natively from a name, define, entity and property container and rethrows any queued SWIG
 * exception. Apart from that, it offers only null checks and pointer access.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerNodeClient {
  public HandleRef swigCPtr;
  
  internal CCtrlerNodeClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }
  public CCtrlerNodeClient(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerNodeClient(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
  public bool IsNull { 
    get { 
      return swigCPtr.Handle == IntPtr.Zero;
    } 
  }
  
  /// <summary>
  /// Resets only this copy's pointer to zero; copies made earlier keep the old address.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerNodeClient obj) {
    return obj.swigCPtr;
  }
}

}
