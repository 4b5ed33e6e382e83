/*
 * Wraps a native timer as a value type, with each getter and setter forwarding directly to the
 * native object through swigCPtr. Listeners registered here receive onTimer calls from the native
 * side. Whether this copy owns the timer is decided at construction. Since this is a struct,
 * copies share the pointer but each keeps its own ownership flag and handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ITimer {
  public HandleRef swigCPtr;
  /// <summary>
  /// When this is true, SetNull deletes the native timer.
  /// </summary>
  private bool swigCMemOwn;

  internal ITimer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// If this copy owns the timer, the native object is deleted first and the handle is then zeroed.
  /// Calling it on an already-null value does nothing, and other copies keep the old pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_ITimer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ITimer obj) {
    return obj.swigCPtr;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getName(swigCPtr);
    return ret;
  }

  public bool getActive() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getActive(swigCPtr);
    return ret;
  }

  public void setActive(bool Active) {
    JalvoLiaCorePINVOKE.CSharp_ITimer_setActive(swigCPtr, Active);
  }

  public int getInterval() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getInterval(swigCPtr);
    return ret;
  }

  public void setInterval(int Interval) {
    JalvoLiaCorePINVOKE.CSharp_ITimer_setInterval(swigCPtr, Interval);
  }

  public bool getImmediately() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getImmediately(swigCPtr);
    return ret;
  }

  public void setImmediately(bool Immediately) {
    JalvoLiaCorePINVOKE.CSharp_ITimer_setImmediately(swigCPtr, Immediately);
  }

  public int getTickCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getTickCount(swigCPtr);
    return ret;
  }

  public double getElapse() {
    double ret = JalvoLiaCorePINVOKE.CSharp_ITimer_getElapse(swigCPtr);
    return ret;
  }

  public void registerListener(ITimerListener pListener) {
    // A null listener is passed as a zero pointer through ITimerListener.getCPtr.
    JalvoLiaCorePINVOKE.CSharp_ITimer_registerListener(swigCPtr, ITimerListener.getCPtr(pListener));
  }

  public void unregisterListener(ITimerListener pListener) {
    // The listener is matched by its native pointer, so unregistering needs the same wrapper
    // object, or one around the same pointer, that was registered.
    JalvoLiaCorePINVOKE.CSharp_ITimer_unregisterListener(swigCPtr, ITimerListener.getCPtr(pListener));
  }

}

}
