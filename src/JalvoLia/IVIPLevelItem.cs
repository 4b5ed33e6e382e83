/*
 * Wraps one native level entry as a value type. The getters forward to the native object, and the
 * navigation methods (getTable, getAbility, getPrior and getNext) wrap the returned pointers
 * without ownership. As a result, calling SetNull on those results only clears their handles.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IVIPLevelItem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IVIPLevelItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the native object only for an owning copy. Otherwise it just clears the handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IVIPLevelItem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IVIPLevelItem obj) {
    return obj.swigCPtr;
  }

  public IVIPLevelTable getTable() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getTable(swigCPtr);
    IVIPLevelTable ret = new IVIPLevelTable(cPtr, false);
    return ret;
  }

  public int getLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getLevel(swigCPtr);
    return ret;
  }

  public bool isVIP() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_isVIP(swigCPtr);
    return ret;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getName(swigCPtr);
    return ret;
  }

  public string getDescription() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getDescription(swigCPtr);
    return ret;
  }

  public int getMinScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getMinScore(swigCPtr);
    return ret;
  }

  public IVIPAbility getAbility() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getAbility(swigCPtr);
    IVIPAbility ret = new IVIPAbility(cPtr, false);
    return ret;
  }

  public IVIPLevelItem getPrior() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getPrior(swigCPtr);
    // The returned entry does not own its pointer, so it cannot free the neighbouring entry.
    IVIPLevelItem ret = new IVIPLevelItem(cPtr, false);
    return ret;
  }

  public IVIPLevelItem getNext() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelItem_getNext(swigCPtr);
    // Like getPrior, this returns a non-owning wrapper around whatever pointer the native side
    // supplies.
    IVIPLevelItem ret = new IVIPLevelItem(cPtr, false);
    return ret;
  }

}

}
