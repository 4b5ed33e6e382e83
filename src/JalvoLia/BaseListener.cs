/*
 * A managed class over a native listener that can be named and attached to or detached from
 * BaseListenable objects. Unlike the struct wrappers, it releases its native object through
 * Dispose or the finalizer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class BaseListener : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BaseListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Each public constructor creates an owned native object and then calls SwigDirectorConnect with
  /// the new handle. The named overload first rethrows any native error.
  /// </summary>
  public BaseListener() : this(JalvoLiaCorePINVOKE.CSharp_new_BaseListener__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public BaseListener(string name) : this(JalvoLiaCorePINVOKE.CSharp_new_BaseListener__SWIG_1(name), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(BaseListener obj) {
    // A null listener maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BaseListener() {
    Dispose();
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls. Ownership is cleared before the delete
  /// and the handle is zeroed afterwards, so later calls skip the delete. SuppressFinalize keeps
  /// the finalizer from running the release again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_BaseListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void setName(string name) {
    JalvoLiaCorePINVOKE.CSharp_BaseListener_setName(swigCPtr, name);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_BaseListener_getName(swigCPtr);
    return ret;
  }

  public void addListenable(BaseListenable listenable) {
    JalvoLiaCorePINVOKE.CSharp_BaseListener_addListenable(swigCPtr, BaseListenable.getCPtr(listenable));
  }

  public void removeListenable(BaseListenable listenable) {
    JalvoLiaCorePINVOKE.CSharp_BaseListener_removeListenable(swigCPtr, BaseListenable.getCPtr(listenable));
  }

  private void SwigDirectorConnect() {
    IntPtr tmp = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_BaseListener_director_connect(tmp, swigCPtr);
  }
}

}
