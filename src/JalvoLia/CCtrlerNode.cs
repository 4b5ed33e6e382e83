/*
 * Wraps a native controller node behind a HandleRef and forwards each operation to a
 * JalvoLiaCorePINVOKE entry point, passing swigCPtr as the first argument. The public constructor
 * creates the native object from a name, define, entity and property container. The other methods
 * read or change its position, orientation, direction and visibility. Every call that takes an
 * argument checks SWIGPendingException afterwards and rethrows what native code queued, while the
 * argument-free getters skip that check. Because it is a struct, each copy holds its own swigCPtr
 * to the same native object.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerNode {
  /// <summary>
  /// Raw native address; the wrapper object in the HandleRef is null, so it keeps no managed object
  /// alive.
  /// </summary>
  public HandleRef swigCPtr;
  
  internal CCtrlerNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }
  /// <summary>
  /// The chained this(...) call runs the native constructor and stores its pointer first, so a
  /// queued native error is rethrown only after the pointer has been assigned.
  /// </summary>
  public CCtrlerNode(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerNode(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
  public bool IsNull { 
    get { 
      // A zero address means no native object is attached, which is also the state of
      // default(CCtrlerNode).
      return swigCPtr.Handle == IntPtr.Zero;
    } 
  }
  
  /// <summary>
  /// Clears only this copy's pointer; earlier copies of the struct still hold the old address, and
  /// the native object itself is not released here.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Static so callers can read the pointer of any copy, including a default one whose address is
  /// zero.
  /// </summary>
  internal static HandleRef getCPtr(CCtrlerNode obj) {
    return obj.swigCPtr;
  }

  public CCustomCtrler getBase() {
    // The returned CCustomCtrler wraps whatever address the native base accessor gives back, built
    // through its internal pointer constructor.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  public CVector3 getInitPosOffset() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getInitPosOffset(swigCPtr), false);
    return ret;
  }

  public CVector3 getFootPos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getFootPos(swigCPtr), true);
    return ret;
  }

  public void lookAt(CVector3 Target) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_lookAt(swigCPtr, CVector3.getCPtr(Target));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3 getPos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getPos(swigCPtr), false);
    return ret;
  }

  public void setPos(CVector3 Pos) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_setPos(swigCPtr, CVector3.getCPtr(Pos));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector4 getOrientation() {
    CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getOrientation(swigCPtr), true);
    return ret;
  }

  public void setOrientation(CVector4 Orientation) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_setOrientation(swigCPtr, CVector4.getCPtr(Orientation));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVisible() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_isVisible(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_XHMath__CNode getNode() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getNode(swigCPtr);
    SWIGTYPE_p_XHMath__CNode ret = new SWIGTYPE_p_XHMath__CNode(cPtr, false);
    return ret;
  }

  public CVector3 getDirection() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getDirection(swigCPtr), true);
    return ret;
  }

  public void yaw(CRadian angle) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_yaw(swigCPtr, CRadian.getCPtr(angle));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void rotate(CVector3 axis, CRadian angle) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_rotate(swigCPtr, CVector3.getCPtr(axis), CRadian.getCPtr(angle));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3 getLocalDirection() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_getLocalDirection(swigCPtr), false);
    return ret;
  }

  public CVector3 localToWorld(CVector3 LocalPos) {
    // The result wrapper is built before the pending-exception check, so a native error still
    // throws before any value reaches the caller.
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerNode_localToWorld(swigCPtr, CVector3.getCPtr(LocalPos)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
