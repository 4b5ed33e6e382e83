/*
 * Follows the same SWIG listener pattern as IAccountListener, but has no overridable events. The
 * public constructor creates an owned native listener and connects it without delegates. Dispose
 * deletes that listener at most once, then disposes the base.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class ICtrlerTestPointListener : BaseListener {
  private HandleRef swigCPtr;

  internal ICtrlerTestPointListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ICtrlerTestPointListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ICtrlerTestPointListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ICtrlerTestPointListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(ICtrlerTestPointListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICtrlerTestPointListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ICtrlerTestPointListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private void SwigDirectorConnect() {
    IntPtr factory = System.IntPtr.Zero;
    // Only the zero factory pointer and this object's handle go to native code, since there are no
    // callbacks to register.
    JalvoLiaCorePINVOKE.CSharp_ICtrlerTestPointListener_director_connect(factory, swigCPtr);
  }
}

}
