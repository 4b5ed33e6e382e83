/*
 * Wraps a native entity cache that hands out entities looked up by define name. When this wrapper
 * owns the cache, SetNull deletes it once and clears the flag, so repeated calls do nothing.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IEntityCache {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IEntityCache(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IEntityCache(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IEntityCache obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IEntityCache_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IEntityCache_uninit(swigCPtr);
  }

  public IEntity getEntity(string DefineName) {
    // The entity is wrapped with ownership false, and the IEntity constructor ignores that flag
    // anyway, so SetNull on it never deletes the cached entity. Any pending native exception is
    // raised before the entity is returned.
    IEntity ret = new IEntity(JalvoLiaCorePINVOKE.CSharp_IEntityCache_getEntity(swigCPtr, DefineName), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
