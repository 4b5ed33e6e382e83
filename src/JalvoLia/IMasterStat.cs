namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native statistics object for one master and exposes its slave statistics by index or
/// name, plus a whole-ness flag and a reset. It follows the same handle and ownership pattern as
/// the other struct wrappers, and each object it returns is non-owning.
/// </summary>
public struct IMasterStat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMasterStat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMasterStat(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMasterStat obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Returns a non-owning view, so calling SetNull on the result never deletes the master.
  /// </summary>
  public IMaster getMaster() {
    IMaster ret = new IMaster(JalvoLiaCorePINVOKE.CSharp_IMasterStat_getMaster(swigCPtr), false);
    return ret;
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_IMasterStat_reset(swigCPtr);
  }

  public ISlaveStat getSlaveStat(int Index) {
    ISlaveStat ret = new ISlaveStat(JalvoLiaCorePINVOKE.CSharp_IMasterStat_getSlaveStat(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Lookup by name is the only call here that checks for a pending native exception and rethrows
  /// it after the call returns.
  /// </summary>
  public ISlaveStat getSlaveStatByName(string Name) {
    ISlaveStat ret = new ISlaveStat(JalvoLiaCorePINVOKE.CSharp_IMasterStat_getSlaveStatByName(swigCPtr, Name), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSlaveStatCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMasterStat_getSlaveStatCount(swigCPtr);
    return ret;
  }

  public bool isWhole() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IMasterStat_isWhole(swigCPtr);
    return ret;
  }

}

}
