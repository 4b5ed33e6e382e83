/*
 * Wraps a native system object as a value type, with an init and uninit pair and access to its
 * level table. getLevelTable wraps the native table without ownership, so releasing it stays with
 * the native system.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IVIPSystem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IVIPSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the native object only for an owning copy. After that, the handle is zero.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IVIPSystem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IVIPSystem obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IVIPSystem_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IVIPSystem_uninit(swigCPtr);
  }

  public IVIPLevelTable getLevelTable() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPSystem_getLevelTable(swigCPtr);
    // The returned table does not own its pointer.
    IVIPLevelTable ret = new IVIPLevelTable(cPtr, false);
    return ret;
  }

}

}
