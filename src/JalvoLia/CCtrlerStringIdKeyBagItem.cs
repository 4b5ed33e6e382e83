/*
 * Wraps a native string-id bag item as a struct that holds only a handle; apart from null
 * handling, its one operation is getBase, which views the same object as a CCtrlerCustomKeyBagItem
 * without taking ownership.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerStringIdKeyBagItem {
  public HandleRef swigCPtr;

  internal CCtrlerStringIdKeyBagItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerStringIdKeyBagItem obj) {
    return obj.swigCPtr;
  }

  public CCtrlerCustomKeyBagItem getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBagItem_getBase(swigCPtr);
    CCtrlerCustomKeyBagItem ret = new CCtrlerCustomKeyBagItem(cPtr, false);
    return ret;
  }

}

}
