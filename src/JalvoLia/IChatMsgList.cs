/*
 * Wraps a native list of chat messages as a value-type handle. Messages are added by raw handle,
 * counted and cleared through native calls. iterator passes an IChatMsgVisitor to the native list
 * and returns the native bool result. The list can also be loaded from or saved to an
 * IIntKeyValueContainer.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IChatMsgList {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IChatMsgList(IntPtr cPtr, bool cMemoryOwn) {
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
        // Deletes the native list only when this instance owns it, then zeroes the handle.
        JalvoLiaCorePINVOKE.CSharp_delete_IChatMsgList(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IChatMsgList obj) {
    return obj.swigCPtr;
  }

  public void addItem(IChatMsg pMsg) {
    // The list receives only the raw message pointer; the caller's IChatMsg struct is left
    // unchanged.
    JalvoLiaCorePINVOKE.CSharp_IChatMsgList_addItem(swigCPtr, IChatMsg.getCPtr(pMsg));
  }

  public int getItemCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IChatMsgList_getItemCount(swigCPtr);
    return ret;
  }

  public void clearItems() {
    JalvoLiaCorePINVOKE.CSharp_IChatMsgList_clearItems(swigCPtr);
  }

  public bool iterator(IChatMsgVisitor Visitor) {
    // A null visitor is passed as a zero handle, since IChatMsgVisitor.getCPtr maps null to
    // IntPtr.Zero.
    bool ret = JalvoLiaCorePINVOKE.CSharp_IChatMsgList_iterator(swigCPtr, IChatMsgVisitor.getCPtr(Visitor));
    // Any native-side exception left pending during the walk is rethrown before the result is
    // returned.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsgList_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IChatMsgList_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }
}
}
