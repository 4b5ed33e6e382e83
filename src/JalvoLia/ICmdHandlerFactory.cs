/*
 * Wraps a native factory that builds command handlers for an entity and a command. init and uninit
 * forward to native calls of the same names. createCmdHandler hands the entity and command handles
 * to native code and returns the handler wrapped without ownership.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct ICmdHandlerFactory {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal ICmdHandlerFactory(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_ICmdHandlerFactory(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmdHandlerFactory obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ICmdHandlerFactory_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_ICmdHandlerFactory_uninit(swigCPtr);
  }

  public ICmdHandler createCmdHandler(IEntity pEntity, ICmd pCmd) {
    // With ownership false, SetNull on the returned handler only clears its handle and never
    // deletes the native handler.
    ICmdHandler ret = new ICmdHandler(JalvoLiaCorePINVOKE.CSharp_ICmdHandlerFactory_createCmdHandler(swigCPtr, IEntity.getCPtr(pEntity), ICmd.getCPtr(pCmd)), false);
    return ret;
  }
}
}
