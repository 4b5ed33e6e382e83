/*
 * Wraps a native integer point behind a HandleRef and forwards every constructor, accessor and
 * release to native entry points. The struct holds only the pointer and an ownership flag, and its
 * x and y values live in native memory, so copies of the struct share one point.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CPoint2 {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native point. SetNull clears it after deleting, so a
  /// second call does nothing.
  /// </summary>
  private bool swigCMemOwn;

  internal CPoint2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CPoint2(int X, int Y) : this(JalvoLiaCorePINVOKE.CSharp_new_CPoint2__SWIG_0(X, Y), true) {
  }

  public CPoint2(CPoint2 P) : this(JalvoLiaCorePINVOKE.CSharp_new_CPoint2__SWIG_1(CPoint2.getCPtr(P)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  public void SetNull() { if (!IsNull) { if(swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_CPoint2(swigCPtr); swigCMemOwn = false; } swigCPtr = new HandleRef(null, IntPtr.Zero); } }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CPoint2 obj) {
    return obj.swigCPtr;
  }

public int x {
  set {
    JalvoLiaCorePINVOKE.CSharp_CPoint2_x_set(swigCPtr, value);
  } 
  get {
    int ret = JalvoLiaCorePINVOKE.CSharp_CPoint2_x_get(swigCPtr);
    return ret;
  } 
}

public int y {
  set {
    JalvoLiaCorePINVOKE.CSharp_CPoint2_y_set(swigCPtr, value);
  } 
  get {
    int ret = JalvoLiaCorePINVOKE.CSharp_CPoint2_y_get(swigCPtr);
    return ret;
  } 
}

}

}
