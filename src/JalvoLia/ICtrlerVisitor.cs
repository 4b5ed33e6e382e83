/*
 * Wraps a native visitor object in a disposable C# class. The public constructor creates the
 * native object, takes ownership of it and connects it to this instance. Dispose or the finalizer
 * deletes the native object at most once.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class ICtrlerVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICtrlerVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ICtrlerVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_ICtrlerVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICtrlerVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICtrlerVisitor() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and clears the ownership flag before the native delete, so a later call from
  /// the finalizer finds a zero handle and skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ICtrlerVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  private void SwigDirectorConnect() {
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_ICtrlerVisitor_director_connect(factory, swigCPtr);
  }
}

}
