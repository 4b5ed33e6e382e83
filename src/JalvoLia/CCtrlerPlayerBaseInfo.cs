/*
 * Wraps a native player base-info object in a copyable struct that holds only a raw handle, and
 * every member forwards to JalvoLiaCorePINVOKE. The public constructor asks native code to create
 * the object and then rethrows any error it queued. The internal constructor adopts a pointer that
 * already exists. Bag-size queries and listener registration pass straight through, so all state
 * lives on the native side.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerPlayerBaseInfo {
  /// <summary>
  /// Public and mutable, so copying the struct copies the handle; a default instance has a zero
  /// handle and reports IsNull.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is accepted but not stored; only the pointer is kept, and the HandleRef has no
  /// managed owner.
  /// </summary>
  internal CCtrlerPlayerBaseInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CCtrlerPlayerBaseInfo(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerPlayerBaseInfo(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      // Clears only this copy's handle; earlier copies of the struct still point at the native
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerPlayerBaseInfo obj) {
    return obj.swigCPtr;
  }

  public CCtrlerCustomPlayerBaseInfo getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_getBase(swigCPtr);
    CCtrlerCustomPlayerBaseInfo ret = new CCtrlerCustomPlayerBaseInfo(cPtr, false);
    return ret;
  }

  public bool isItemBagFull() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_isItemBagFull(swigCPtr);
    return ret;
  }

  public int getFreeItemBagSize() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_getFreeItemBagSize(swigCPtr);
    return ret;
  }

  public int getUsedItemBagSize() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_getUsedItemBagSize(swigCPtr);
    return ret;
  }

  public void registerListener(IPlayerBaseInfoListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_registerListener(swigCPtr, IPlayerBaseInfoListener.getCPtr(pListener));
  }

  public void unregisterListener(IPlayerBaseInfoListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerPlayerBaseInfo_unregisterListener(swigCPtr, IPlayerBaseInfoListener.getCPtr(pListener));
  }

}

}
