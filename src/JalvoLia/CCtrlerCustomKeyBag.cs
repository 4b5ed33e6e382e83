/*
 * Wraps a native key-bag controller as a HandleRef pointer that is forwarded to
 * JalvoLiaCorePINVOKE calls. Lookups return new wrappers around native pointers with the ownership
 * flag false. saveProperty and loadProperty run wholly on the native side, and the save filter is
 * exchanged by handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerCustomKeyBag {
  public HandleRef swigCPtr;

  internal CCtrlerCustomKeyBag(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  public void SetNull() {
    if(!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerCustomKeyBag obj) {
    return obj.swigCPtr;
  }

  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  public IEntityContainer getContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_getContainer(swigCPtr);
    IEntityContainer ret = new IEntityContainer(cPtr, false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_getCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looks up an entity by name. The pending-exception check comes after the result is wrapped, so
  /// a native failure throws instead of returning that wrapper.
  /// </summary>
  public IEntity getItem(string EntityName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_getItem(swigCPtr, EntityName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void saveProperty() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_saveProperty(swigCPtr);
  }

  public void loadProperty() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_loadProperty(swigCPtr);
  }

  public IBagFilter getSaveFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_getSaveFilter(swigCPtr);
    IBagFilter ret = new IBagFilter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the filter's native handle, taken from the wrapper's getCPtr.
  /// </summary>
  public void setSaveFilter(IBagFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBag_setSaveFilter(swigCPtr, IBagFilter.getCPtr(pFilter));
  }

}

}
