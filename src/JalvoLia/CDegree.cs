/*
 * Wraps a native degree-angle object reached through a handle. The public constructors create the
 * native object through JalvoLiaCorePINVOKE and mark this value as its owner. The value methods
 * read the angle back through that handle. SetNull releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct CDegree {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// The raw pointer goes into a HandleRef with no wrapper object. cMemoryOwn decides whether
  /// SetNull deletes the native object.
  /// </summary>
  internal CDegree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CDegree(float d) : this(JalvoLiaCorePINVOKE.CSharp_new_CDegree__SWIG_0(d), true) {
  }

  public CDegree(CRadian r) : this(JalvoLiaCorePINVOKE.CSharp_new_CDegree__SWIG_2(CRadian.getCPtr(r)), true) {
    // The CRadian overload can leave a native-side error pending, so it is raised here as a
    // managed exception once construction returns.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    // Deletion happens only if this value owns the object, and the handle is then zeroed so a
    // second call does nothing. Because this is a struct, copies made earlier keep the old pointer
    // and their own ownership flag.
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_CDegree(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CDegree obj) {
    return obj.swigCPtr;
  }

  public float valueDegrees() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CDegree_valueDegrees(swigCPtr);
    return ret;
  }

  public float valueRadians() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CDegree_valueRadians(swigCPtr);
    return ret;
  }

  public float valueAngleUnits() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CDegree_valueAngleUnits(swigCPtr);
    return ret;
  }

}

}
