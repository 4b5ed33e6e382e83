/*
 * Wraps a native entity container as a struct handle. Lookups by name or define name return
 * IEntity wrappers that do not own the native entity. Removal and clearing forward to native code,
 * iterator walks entries with a caller-supplied IEntityVisitor, and listeners can be registered
 * and unregistered. Each call that takes a string checks for a pending native exception and
 * rethrows it in C#.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IEntityContainer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IEntityContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IEntityContainer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IEntityContainer obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so on a native error it is dropped
  /// and the exception propagates. A null native pointer gives a wrapper whose IsNull is true.
  /// </summary>
  public IEntity getEntity(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntityContainer_getEntity(swigCPtr, Name);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEntity getEntityByDefine(string DefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntityContainer_getEntityByDefine(swigCPtr, DefineName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEntity findEntityIncludeDefine(string DefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntityContainer_findEntityIncludeDefine(swigCPtr, DefineName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeEntity(string Name) {
    JalvoLiaCorePINVOKE.CSharp_IEntityContainer_removeEntity(swigCPtr, Name);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IEntityContainer_clear(swigCPtr);
  }

  /// <summary>
  /// A null Visitor is sent as a zero handle through IEntityVisitor.getCPtr; the bool comes
  /// straight from native code.
  /// </summary>
  public bool iterator(IEntityVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntityContainer_iterator(swigCPtr, IEntityVisitor.getCPtr(Visitor));
    return ret;
  }

  /// <summary>
  /// The container receives the listener's own pointer held in its swigCPtr, not the upcast pointer
  /// given to BaseListener; a null listener becomes a zero handle.
  /// </summary>
  public void registerListener(IEntityContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IEntityContainer_registerListener(swigCPtr, IEntityContainerListener.getCPtr(pListener));
  }

  public void unregisterListener(IEntityContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IEntityContainer_unregisterListener(swigCPtr, IEntityContainerListener.getCPtr(pListener));
  }
}

}
