/*
 * Wraps a native list of general items. Items can be added, fetched by index or by type, counted,
 * cleared and totalled by type, and the whole list can be loaded from or saved to an int-keyed
 * container. Every item it returns is a non-owning IGeneralItem, so calling SetNull on one never
 * deletes the native item.
 */
namespace JalvoLia
{
using System;

public struct IGeneralItemList {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IGeneralItemList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IGeneralItemList(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGeneralItemList obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Type crosses to native code as its enum integer. The wrapper is built before the
  /// pending-exception check, so if native code raised an error, it is thrown here and the wrapper
  /// is discarded.
  /// </summary>
  public IGeneralItem addItem(GeneralItemType Type, string DefineName, int Count) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_addItem(swigCPtr, (int)Type, DefineName, Count);
    IGeneralItem ret = new IGeneralItem(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGeneralItem getItem(int Index) {
    // If native code returns a zero pointer, the result reports IsNull instead of throwing.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_getItem(swigCPtr, Index);
    IGeneralItem ret = new IGeneralItem(cPtr, false);
    return ret;
  }

  public IGeneralItem getItemByType(GeneralItemType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_getItemByType(swigCPtr, (int)Type);
    IGeneralItem ret = new IGeneralItem(cPtr, false);
    return ret;
  }

  public int getItemCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_getItemCount(swigCPtr);
    return ret;
  }

  public void clearItems() {
    JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_clearItems(swigCPtr);
  }

  /// <summary>
  /// Computed by native code on every call from the type's integer value; nothing is cached on this
  /// side.
  /// </summary>
  public int evaluateTotalItemCountByType(GeneralItemType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_evaluateTotalItemCountByType(swigCPtr, (int)Type);
    return ret;
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IGeneralItemList_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
