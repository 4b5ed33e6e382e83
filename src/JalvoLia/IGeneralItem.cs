/*
 * Wraps a native general item by handle, exposing its type, define name and count, and copying its
 * state to or from an int-keyed value container. A wrapper built with cMemoryOwn true deletes the
 * native item on SetNull; any other wrapper only drops its handle.
 */
namespace JalvoLia
{
using System;

public struct IGeneralItem {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IGeneralItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Also true for default(IGeneralItem), because that value's handle is zero.
  /// </summary>
  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  /// <summary>
  /// Since this is a struct, SetNull clears only this copy, and any other copy keeps the old handle
  /// and ownership flag.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IGeneralItem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGeneralItem obj) {
    return obj.swigCPtr;
  }

  public GeneralItemType getType() {
    // The native integer is cast directly, so a value that GeneralItemType does not name still
    // comes back as an unnamed enum value.
    GeneralItemType ret = (GeneralItemType)JalvoLiaCorePINVOKE.CSharp_IGeneralItem_getType(swigCPtr);
    return ret;
  }

  public string getDefineName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IGeneralItem_getDefineName(swigCPtr);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGeneralItem_getCount(swigCPtr);
    return ret;
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IGeneralItem_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IGeneralItem_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
