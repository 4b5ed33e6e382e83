/*
 * Wraps a native ICtrler by its raw handle and forwards each call through JalvoLiaCorePINVOKE. It
 * exposes an id and a name, an init that reports success as a bool, and an inited order. It also
 * has an update taking an int Elapse and access to its property container, element define and
 * entity. saveProperty and loadProperty act on the native property state.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICtrler {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ICtrler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ICtrler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICtrler obj) {
    return obj.swigCPtr;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICtrler_getId(swigCPtr);
    return ret;
  }

  public void setId(int Id) {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_setId(swigCPtr, Id);
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ICtrler_getName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result as is. IsInited queries the state separately, and the wrapper
  /// neither records nor retries a false result.
  /// </summary>
  public bool init() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICtrler_init(swigCPtr);
    return ret;
  }

  public bool IsInited() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICtrler_IsInited(swigCPtr);
    return ret;
  }

  public int getInitedOrder() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICtrler_getInitedOrder(swigCPtr);
    return ret;
  }

  public void setInitedOrder(int InitedOrder) {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_setInitedOrder(swigCPtr, InitedOrder);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_clear(swigCPtr);
  }

  public void update(int Elapse) {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_update(swigCPtr, Elapse);
  }

  /// <summary>
  /// The container is wrapped without ownership, so the native controller keeps it alive.
  /// </summary>
  public IStrKeyValueContainer getProperty() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICtrler_getProperty(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public IElementDefine getDefine() {
    // Built inline with ownership false, like getEntity below.
    IElementDefine ret = new IElementDefine(JalvoLiaCorePINVOKE.CSharp_ICtrler_getDefine(swigCPtr), false);
    return ret;
  }

  public IEntity getEntity() {
    IEntity ret = new IEntity(JalvoLiaCorePINVOKE.CSharp_ICtrler_getEntity(swigCPtr), false);
    return ret;
  }

  public void saveProperty() {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_saveProperty(swigCPtr);
  }

  public void loadProperty() {
    JalvoLiaCorePINVOKE.CSharp_ICtrler_loadProperty(swigCPtr);
  }

}

}
