/*
 * Wraps a native test-point controller. The public constructor creates it from a name, define,
 * entity and property container, and raises any native error recorded during creation. getPos
 * reads its position as a CVector3. Listeners are attached and detached through the paired
 * register and unregister calls, each passing the listener's handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerTestPoint {
  public HandleRef swigCPtr;

  internal CCtrlerTestPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
  }

  public CCtrlerTestPoint(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerTestPoint(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull)
      swigCPtr = new HandleRef((object)null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(CCtrlerTestPoint obj) {
    return obj.swigCPtr;
  }

  public CVector3 getPos() {
    // Unlike the other getters in these wrappers, this passes true for ownership, so the CVector3
    // wrapper is told it holds the returned native vector.
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerTestPoint_getPos(swigCPtr), true);
    return ret;
  }

  public void registerListener(ICtrlerTestPointListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerTestPoint_registerListener(swigCPtr, ICtrlerTestPointListener.getCPtr(pListener));
  }

  /// <summary>
  /// Takes the same listener handle that registerListener received; passing a different wrapper
  /// over the same address gives the same handle.
  /// </summary>
  public void unregisterListener(ICtrlerTestPointListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerTestPoint_unregisterListener(swigCPtr, ICtrlerTestPointListener.getCPtr(pListener));
  }

}

}
