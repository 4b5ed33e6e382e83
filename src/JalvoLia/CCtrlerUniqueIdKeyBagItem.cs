/*
 * Wraps a native key-bag item, created from a name, define, entity and property container, that
 * can be viewed as its base CCtrlerCustomKeyBagItem through getBase.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerUniqueIdKeyBagItem {
  public HandleRef swigCPtr;

  internal CCtrlerUniqueIdKeyBagItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
  }

  public CCtrlerUniqueIdKeyBagItem(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerUniqueIdKeyBagItem(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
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

  internal static HandleRef getCPtr(CCtrlerUniqueIdKeyBagItem obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The base wrapper is flagged not owned and holds whatever address the native getBase returns
  /// for this item's handle.
  /// </summary>
  public CCtrlerCustomKeyBagItem getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBagItem_getBase(swigCPtr);
    CCtrlerCustomKeyBagItem ret = new CCtrlerCustomKeyBagItem(cPtr, false);
    return ret;
  }

}

}
