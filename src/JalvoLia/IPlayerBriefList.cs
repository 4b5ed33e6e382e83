/*
 * Wraps a native list of player briefs. Items are added, fetched by index, counted and cleared
 * through JalvoLiaCorePINVOKE. The whole list can also be loaded from or saved to an int-keyed
 * value container. As with the other wrapper structs, SetNull deletes the native list only from a
 * copy that owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPlayerBriefList {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IPlayerBriefList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IPlayerBriefList(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IPlayerBriefList obj) {
    return obj.swigCPtr;
  }

  public void addItem(IPlayerBrief pPlayerBrief) {
    // Only the brief's native handle is passed; the managed struct itself is not stored anywhere.
    JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_addItem(swigCPtr, IPlayerBrief.getCPtr(pPlayerBrief));
  }

  public IPlayerBrief getItem(int Index) {
    // Index goes to native code with no bounds check here. The returned brief does not own its
    // native object, so SetNull on it never deletes the list's item.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_getItem(swigCPtr, Index);
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  public int getItemCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_getItemCount(swigCPtr);
    return ret;
  }

  public void clearItems() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_clearItems(swigCPtr);
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBriefList_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
