/*
 * Value-type handle to a native frame-update object, whose methods forward through swigCPtr to
 * native calls. These calls cover init and uninit, running a frame with or without a prior elapsed
 * time, reading the FPS and frame id, a maximum reminder time, and listener registration. Because
 * it is a struct, copies share the same pointer but each carries its own ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

  public struct IFrameUpdate {
    public HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IFrameUpdate(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(null, cPtr);
    }

    public bool IsNull {
      get {
        return swigCPtr.Handle == IntPtr.Zero;
      }
    }

    /// <summary>
    /// Deletes the native object only when this copy owns it, then zeroes this copy's handle. A
    /// copy made earlier still holds the old pointer.
    /// </summary>
    public void SetNull()
    {
        if (IsNull)
            return;

        if (swigCMemOwn)
        {
            JalvoLiaCorePINVOKE.CSharp_delete_IFrameUpdate(swigCPtr);
            swigCMemOwn = false;
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public void FreeCGH()
    {
        return;
    }

    /// <summary>
    /// No null check is needed here: a struct cannot be null, and a default instance yields a zero
    /// handle.
    /// </summary>
    internal static HandleRef getCPtr(IFrameUpdate obj) {
      return obj.swigCPtr;
    }

    public void init() {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_init(swigCPtr);
    }

    public void uninit() {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_uninit(swigCPtr);
    }

    /// <summary>
    /// This overload passes PreElapse to native code, while the overload below takes no argument.
    /// </summary>
    public void run(double PreElapse) {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_run__SWIG_0(swigCPtr, PreElapse);
    }

    public void run() {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_run__SWIG_1(swigCPtr);
    }

    public float getFPS() {
      float ret = JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_getFPS(swigCPtr);
      return ret;
    }

    public bool checkReminderTime() {
      bool ret = JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_checkReminderTime(swigCPtr);
      return ret;
    }

    public double getMaxReminderTime() {
      double ret = JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_getMaxReminderTime(swigCPtr);
      return ret;
    }

    public void setMaxReminderTime(double MaxReminderTime) {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_setMaxReminderTime(swigCPtr, MaxReminderTime);
    }

    public int getFrameId() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_getFrameId(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A null listener becomes a zero handle through IFrameUpdateListener.getCPtr.
    /// </summary>
    public void registerListener(IFrameUpdateListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_registerListener(swigCPtr, IFrameUpdateListener.getCPtr(pListener));
    }

    public void unregisterListener(IFrameUpdateListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdate_unregisterListener(swigCPtr, IFrameUpdateListener.getCPtr(pListener));
    }

  }

}
