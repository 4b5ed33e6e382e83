/*
 * Wraps a native timer manager as a value type. The manager is sized with init and driven by run,
 * and it creates and destroys named timers. createTimer returns a non-owning ITimer, so timers are
 * released through destoryTimer and not through SetNull on the returned value.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ITimerManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ITimerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the manager only when this copy owns it. Otherwise it just zeroes the handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_ITimerManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ITimerManager obj) {
    return obj.swigCPtr;
  }

  public void init(int TimerCount) {
    JalvoLiaCorePINVOKE.CSharp_ITimerManager_init(swigCPtr, TimerCount);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_ITimerManager_clear(swigCPtr);
  }

  public void run() {
    JalvoLiaCorePINVOKE.CSharp_ITimerManager_run(swigCPtr);
  }

  public ITimer createTimer(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ITimerManager_createTimer(swigCPtr, Name);
    ITimer ret = new ITimer(cPtr, false);
    // The pending-exception check comes after wrapping, so a native failure surfaces as a thrown
    // exception instead of a returned value.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void destoryTimer(ITimer pTimer) {
    // Only the timer's pointer is passed. The caller's ITimer copy keeps its old handle until
    // SetNull is called on it.
    JalvoLiaCorePINVOKE.CSharp_ITimerManager_destoryTimer(swigCPtr, ITimer.getCPtr(pTimer));
  }

}

}
