/*
 * Managed class for a native int-keyed container listener. The public constructor creates and owns
 * a native object and connects it without any callback delegates. Dispose, which the finalizer
 * also runs, deletes the native object only once.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IIntKeyValueContainerListener : BaseListener {
  private HandleRef swigCPtr;

  internal IIntKeyValueContainerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IIntKeyValueContainerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IIntKeyValueContainerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IIntKeyValueContainerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntKeyValueContainerListener() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose between user code and the finalizer. The ownership flag, held by
  /// BaseListener, is cleared before the native delete, and base.Dispose runs even when this part
  /// is already released.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IIntKeyValueContainerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private void SwigDirectorConnect() {
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerListener_director_connect(factory, swigCPtr);
  }
}

}
