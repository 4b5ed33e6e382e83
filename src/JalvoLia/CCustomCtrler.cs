/*
 * Wraps the native controller type that the referee's getBase returns. It has no public
 * constructor, so instances come only from native-returned addresses. Apart from SetNull and
 * getCPtr, its methods forward the stored handle to JalvoLiaCorePINVOKE. They cover identity, the
 * init, clear and update lifecycle with IsInited, an inited-order value, the define, entity and
 * property container, and saving and loading properties.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCustomCtrler {
  public HandleRef swigCPtr;

  internal CCustomCtrler(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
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

  internal static HandleRef getCPtr(CCustomCtrler obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Returns a not-owned ICtrler view over the address the native getBase gives back, one level
  /// further up from this controller.
  /// </summary>
  public ICtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getBase(swigCPtr);
    ICtrler ret = new ICtrler(cPtr, false);
    return ret;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getId(swigCPtr);
    return ret;
  }

  public void setId(int Id) {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_setId(swigCPtr, Id);
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getName(swigCPtr);
    return ret;
  }

  public bool init() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_init(swigCPtr);
    return ret;
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_clear(swigCPtr);
  }

  /// <summary>
  /// Elapse is passed unchanged as an int; no unit or range is checked here, so negative values
  /// reach native code as they are.
  /// </summary>
  public void update(int Elapse) {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_update(swigCPtr, Elapse);
  }

  public bool IsInited() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_IsInited(swigCPtr);
    return ret;
  }

  public int getInitedOrder() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getInitedOrder(swigCPtr);
    return ret;
  }

  public void setInitedOrder(int InitedOrder) {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_setInitedOrder(swigCPtr, InitedOrder);
  }

  /// <summary>
  /// getDefine, getEntity and getProperty all wrap the native result with ownership false, so none
  /// of the three wrappers claims the native object it refers to.
  /// </summary>
  public IElementDefine getDefine() {
    IElementDefine ret = new IElementDefine(JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getDefine(swigCPtr), false);
    return ret;
  }

  public IEntity getEntity() {
    IEntity ret = new IEntity(JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getEntity(swigCPtr), false);
    return ret;
  }

  public IStrKeyValueContainer getProperty() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_getProperty(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public void saveProperty() {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_saveProperty(swigCPtr);
  }

  public void loadProperty() {
    JalvoLiaCorePINVOKE.CSharp_CCustomCtrler_loadProperty(swigCPtr);
  }

}

}
