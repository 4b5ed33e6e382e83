/*
 * Wraps a native two-component float vector and forwards every operation to native entry points
 * through swigCPtr. Constructors and methods that return a new vector give the caller an owning
 * wrapper, while the static constants and ptr return non-owning wrappers. Calls that take a second
 * vector pass its handle and then check for a pending native error, rethrowing it here. Because
 * the struct holds only a pointer, copies alias one native vector, so setters and in-place
 * operations are seen through every copy.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CVector2 {
  /// <summary>
  /// Public, so code outside this struct reads the raw handle directly. A default(CVector2) holds
  /// IntPtr.Zero here and reports IsNull.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// True means SetNull deletes the native vector. The flag and the pointer are copied together on
  /// assignment, and SetNull clears them only in the copy it runs on.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Callers pass true for newly returned
  /// native results and false for shared storage such as the static constants.
  /// </summary>
  internal CVector2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies through native code, so the result owns a separate native vector instead of aliasing
  /// the one behind Vector.
  /// </summary>
  public CVector2(CVector2 Vector) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector2__SWIG_1(CVector2.getCPtr(Vector)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector2(float fX, float fY) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector2__SWIG_2(fX, fY), true) {
  }

  public CVector2(float scaler) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector2__SWIG_3(scaler), true) {
  }

  /// <summary>
  /// Only the raw handle of the native float buffer is passed, with no length, so the caller must
  /// ensure the buffer is large enough.
  /// </summary>
  public CVector2(SWIGTYPE_p_float afCoordinate) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector2__SWIG_4(SWIGTYPE_p_float.getCPtr(afCoordinate)), true) {
  }

  public CVector2(SWIGTYPE_p_int afCoordinate) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector2__SWIG_5(SWIGTYPE_p_int.getCPtr(afCoordinate)), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  /// <summary>
  /// Example: a vector from new CVector2(1f, 2f) owns its pointer, so SetNull deletes it and zeroes
  /// the handle. ZERO.SetNull only zeroes that wrapper's handle, because the wrapper does not own
  /// the constant.
  /// </summary>
  public void SetNull() { if (!IsNull) { if(swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_CVector2(swigCPtr); swigCMemOwn = false; } swigCPtr = new HandleRef(null, IntPtr.Zero); } }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CVector2 obj) {
    return obj.swigCPtr;
  }

public float x {
  set {
    JalvoLiaCorePINVOKE.CSharp_CVector2_x_set(swigCPtr, value);
  } 
  get {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_x_get(swigCPtr);
    return ret;
  } 
}

public float y {
  set {
    JalvoLiaCorePINVOKE.CSharp_CVector2_y_set(swigCPtr, value);
  } 
  get {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_y_get(swigCPtr);
    return ret;
  } 
}

  public bool equal(CVector2 rkVector) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector2_equal(swigCPtr, CVector2.getCPtr(rkVector));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is a struct copy but carries the caller's pointer, so any change the native swap makes
  /// to it reaches the caller's vector.
  /// </summary>
  public void swap(CVector2 other) {
    JalvoLiaCorePINVOKE.CSharp_CVector2_swap(swigCPtr, CVector2.getCPtr(other));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so the returned handle never frees what it refers to and must
  /// not outlive the native vector it came from.
  /// </summary>
  public SWIGTYPE_p_float ptr() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_ptr__SWIG_0(swigCPtr);
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public float length() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_length(swigCPtr);
    return ret;
  }

  public float squaredLength() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_squaredLength(swigCPtr);
    return ret;
  }

  public float distance(CVector2 rhs) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_distance(swigCPtr, CVector2.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float squaredDistance(CVector2 rhs) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_squaredDistance(swigCPtr, CVector2.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float dotProduct(CVector2 vec) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_dotProduct(swigCPtr, CVector2.getCPtr(vec));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float normalise() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_normalise(swigCPtr);
    return ret;
  }

  public CVector2 midPoint(CVector2 vec) {
    // ret owns the new native vector. The caller must call SetNull on it to release it, since a
    // struct has no finalizer.
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_midPoint(swigCPtr, CVector2.getCPtr(vec)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so its effect stays in the native vector behind swigCPtr and is visible
  /// through every copy that shares that pointer. makeCeil works the same way.
  /// </summary>
  public void makeFloor(CVector2 cmp) {
    JalvoLiaCorePINVOKE.CSharp_CVector2_makeFloor(swigCPtr, CVector2.getCPtr(cmp));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeCeil(CVector2 cmp) {
    JalvoLiaCorePINVOKE.CSharp_CVector2_makeCeil(swigCPtr, CVector2.getCPtr(cmp));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector2 perpendicular() {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_perpendicular(swigCPtr), true);
    return ret;
  }

  public float crossProduct(CVector2 rkVector) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector2_crossProduct(swigCPtr, CVector2.getCPtr(rkVector));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector2 randomDeviant(float angle) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_randomDeviant(swigCPtr, angle), true);
    return ret;
  }

  public bool isZeroLength() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector2_isZeroLength(swigCPtr);
    return ret;
  }

  public CVector2 normalisedCopy() {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_normalisedCopy(swigCPtr), true);
    return ret;
  }

  public CVector2 reflect(CVector2 normal) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_reflect(swigCPtr, CVector2.getCPtr(normal)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNaN() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector2_isNaN(swigCPtr);
    return ret;
  }

  public void makeZero() {
    JalvoLiaCorePINVOKE.CSharp_CVector2_makeZero(swigCPtr);
  }

  public void set(float x, float y) {
    JalvoLiaCorePINVOKE.CSharp_CVector2_set(swigCPtr, x, y);
  }

  static public CVector2 make() {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_make__SWIG_0(), true);
    return ret;
  }

  static public CVector2 make(float x, float y) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_CVector2_make__SWIG_1(x, y), true);
    return ret;
  }

  static public CVector2 ZERO {
    get {
      // Each get builds a new non-owning wrapper around the same native pointer. SetNull on it
      // cannot delete the constant, but setting x or y through it writes to the shared value.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_ZERO_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

  static public CVector2 UNIT_X {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_UNIT_X_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

  static public CVector2 UNIT_Y {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_UNIT_Y_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

  static public CVector2 NEGATIVE_UNIT_X {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_NEGATIVE_UNIT_X_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

  static public CVector2 NEGATIVE_UNIT_Y {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_NEGATIVE_UNIT_Y_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

  static public CVector2 UNIT_SCALE {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector2_UNIT_SCALE_get();
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
  }

}

}
