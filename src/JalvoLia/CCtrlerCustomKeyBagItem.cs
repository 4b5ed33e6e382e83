/*
 * Wraps a native key-bag item controller through a HandleRef. It exposes the item's base
 * controller and its player entity as new wrappers with the ownership flag false.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerCustomKeyBagItem {
  public HandleRef swigCPtr;

  internal CCtrlerCustomKeyBagItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  public void SetNull() {
    if(!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerCustomKeyBagItem obj) {
    return obj.swigCPtr;
  }

  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBagItem_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side is still wrapped rather than turned into null.
  /// </summary>
  public IEntity getPlayerEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomKeyBagItem_getPlayerEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

}

}
