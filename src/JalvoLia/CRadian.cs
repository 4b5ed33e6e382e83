/*
 * Wraps a native angle value through a HandleRef. Constructors create a native object that this
 * wrapper owns, and each value query forwards the handle to a native call and returns its float.
 * Release happens only through SetNull, which deletes the native object when it is owned and then
 * zeroes the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CRadian {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal CRadian(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CRadian(float r) : this(JalvoLiaCorePINVOKE.CSharp_new_CRadian__SWIG_0(r), true) {
  }

  public CRadian(SWIGTYPE_p_CDegree d) : this(JalvoLiaCorePINVOKE.CSharp_new_CRadian__SWIG_2(SWIGTYPE_p_CDegree.getCPtr(d)), true) {
    // The conversion from the degree handle can leave a native error pending, which is rethrown
    // here as a managed exception.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  public void SetNull() { if (!IsNull) { if(swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_CRadian(swigCPtr); swigCMemOwn = false; } swigCPtr = new HandleRef(null, IntPtr.Zero); } }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CRadian obj) {
    return obj.swigCPtr;
  }

  public float valueDegrees() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CRadian_valueDegrees(swigCPtr);
    return ret;
  }

  public float valueRadians() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CRadian_valueRadians(swigCPtr);
    return ret;
  }

  public float valueAngleUnits() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CRadian_valueAngleUnits(swigCPtr);
    return ret;
  }

}

}
