/*
 * Wraps a native three-component float vector. The struct holds only a HandleRef and an ownership
 * flag, and every property and method forwards swigCPtr to a native entry point. Calls that pass
 * another wrapper's handle or an opaque angle handle check afterwards for a native error and
 * rethrow it as a managed exception before the result is used. Results returned as new vectors,
 * angles or quaternions are owned by the returned wrapper, while the static direction constants
 * and ptr return non-owning wrappers. Copies of a CVector3 share one native vector, so writes
 * through any copy are seen by all.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CVector3 {
  /// <summary>
  /// Zero for default(CVector3) and after SetNull. Any native call made in that state passes
  /// IntPtr.Zero to native code.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// Decides whether SetNull deletes the native vector. It is true for the public constructors and
  /// for results of lerp, crossProduct and the other copy-returning methods, and false for the
  /// static constants.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer without allocating or checking it, and ownership follows the flag exactly as
  /// given.
  /// </summary>
  internal CVector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native copy is independent, so changing the new vector leaves Vector unchanged, unlike
  /// plain struct assignment, which aliases.
  /// </summary>
  public CVector3(CVector3 Vector) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector3__SWIG_1(CVector3.getCPtr(Vector)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3(float fX, float fY, float fZ) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector3__SWIG_2(fX, fY, fZ), true) {
  }

  /// <summary>
  /// Only the buffer handle crosses to native code, with no length, so the caller must keep the
  /// buffer large enough. The int overload below works the same way.
  /// </summary>
  public CVector3(SWIGTYPE_p_float afCoordinate) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector3__SWIG_3(SWIGTYPE_p_float.getCPtr(afCoordinate)), true) {
  }

  public CVector3(SWIGTYPE_p_int afCoordinate) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector3__SWIG_4(SWIGTYPE_p_int.getCPtr(afCoordinate)), true) {
  }

  public CVector3(float scaler) : this(JalvoLiaCorePINVOKE.CSharp_new_CVector3__SWIG_6(scaler), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  /// <summary>
  /// Deletes only when this copy owns the pointer, then clears the flag and the handle so a repeat
  /// call does nothing. Other copies keep the old pointer.
  /// </summary>
  public void SetNull() { if (!IsNull) { if(swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_CVector3(swigCPtr); swigCMemOwn = false; } swigCPtr = new HandleRef(null, IntPtr.Zero); } }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CVector3 obj) {
    return obj.swigCPtr;
  }

/// <summary>
/// Each get and set is a separate native call, so reading x, y and z makes three crossings.
/// </summary>
public float x {
  set {
    JalvoLiaCorePINVOKE.CSharp_CVector3_x_set(swigCPtr, value);
  } 
  get {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_x_get(swigCPtr);
    return ret;
  } 
}

public float y {
  set {
    JalvoLiaCorePINVOKE.CSharp_CVector3_y_set(swigCPtr, value);
  } 
  get {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_y_get(swigCPtr);
    return ret;
  } 
}

public float z {
  set {
    JalvoLiaCorePINVOKE.CSharp_CVector3_z_set(swigCPtr, value);
  } 
  get {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_z_get(swigCPtr);
    return ret;
  } 
}

  /// <summary>
  /// The bool is returned only if no native error is pending after the call; otherwise that error
  /// is thrown instead.
  /// </summary>
  public bool equal(CVector3 rkVector) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_equal(swigCPtr, CVector3.getCPtr(rkVector));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other arrives as a struct copy yet holds the caller's pointer, so native changes to it reach
  /// the caller's vector too.
  /// </summary>
  public void swap(CVector3 other) {
    JalvoLiaCorePINVOKE.CSharp_CVector3_swap(swigCPtr, CVector3.getCPtr(other));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so the float handle never frees memory and is meaningful only
  /// while the native vector it came from is alive.
  /// </summary>
  public SWIGTYPE_p_float ptr() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_ptr__SWIG_0(swigCPtr);
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public float length() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_length(swigCPtr);
    return ret;
  }

  public float squaredLength() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_squaredLength(swigCPtr);
    return ret;
  }

  public float distance(CVector3 rhs) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_distance(swigCPtr, CVector3.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float distance2d(CVector3 rhs) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_distance2d(swigCPtr, CVector3.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float squaredDistance(CVector3 rhs) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_squaredDistance(swigCPtr, CVector3.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float dotProduct(CVector3 vec) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_dotProduct(swigCPtr, CVector3.getCPtr(vec));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float absDotProduct(CVector3 vec) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_absDotProduct(swigCPtr, CVector3.getCPtr(vec));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No second handle is passed, so no pending error is checked, and any effect lands on the shared
  /// native vector.
  /// </summary>
  public float normalise() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CVector3_normalise(swigCPtr);
    return ret;
  }

  public CVector3 crossProduct(CVector3 rkVector) {
    // ret owns the newly returned native vector. Release it with SetNull, because a struct has no
    // finalizer to do so.
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_crossProduct(swigCPtr, CVector3.getCPtr(rkVector)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector3 midPoint(CVector3 vec) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_midPoint(swigCPtr, CVector3.getCPtr(vec)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void native call: whatever it changes is stored in the native vector behind swigCPtr, not in
  /// this struct, so every alias sees it. makeCeil behaves the same way.
  /// </summary>
  public void makeFloor(CVector3 cmp) {
    JalvoLiaCorePINVOKE.CSharp_CVector3_makeFloor(swigCPtr, CVector3.getCPtr(cmp));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeCeil(CVector3 cmp) {
    JalvoLiaCorePINVOKE.CSharp_CVector3_makeCeil(swigCPtr, CVector3.getCPtr(cmp));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3 perpendicular() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_perpendicular(swigCPtr), true);
    return ret;
  }

  public CVector3 randomDeviant(SWIGTYPE_p_CRadian angle, CVector3 up) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_randomDeviant__SWIG_0(swigCPtr, SWIGTYPE_p_CRadian.getCPtr(angle), CVector3.getCPtr(up)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload without up calls its own native entry point, so any default for up is applied on
  /// the native side, not here. getRotationTo, positionEquals and positionCloses follow the same
  /// pattern.
  /// </summary>
  public CVector3 randomDeviant(SWIGTYPE_p_CRadian angle) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_randomDeviant__SWIG_1(swigCPtr, SWIGTYPE_p_CRadian.getCPtr(angle)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CRadian angleBetween(CVector3 dest) {
    // The angle comes back as an owning opaque handle rather than as a CRadian struct.
    SWIGTYPE_p_CRadian ret = new SWIGTYPE_p_CRadian(JalvoLiaCorePINVOKE.CSharp_CVector3_angleBetween(swigCPtr, CVector3.getCPtr(dest)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CQuaternion getRotationTo(CVector3 dest, CVector3 fallbackAxis) {
    // fallbackAxis is passed as a handle alongside dest, and the returned quaternion handle owns
    // its native object.
    SWIGTYPE_p_CQuaternion ret = new SWIGTYPE_p_CQuaternion(JalvoLiaCorePINVOKE.CSharp_CVector3_getRotationTo__SWIG_0(swigCPtr, CVector3.getCPtr(dest), CVector3.getCPtr(fallbackAxis)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CQuaternion getRotationTo(CVector3 dest) {
    SWIGTYPE_p_CQuaternion ret = new SWIGTYPE_p_CQuaternion(JalvoLiaCorePINVOKE.CSharp_CVector3_getRotationTo__SWIG_1(swigCPtr, CVector3.getCPtr(dest)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isZeroLength() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_isZeroLength(swigCPtr);
    return ret;
  }

  public CVector3 normalisedCopy() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_normalisedCopy(swigCPtr), true);
    return ret;
  }

  public CVector3 reflect(CVector3 normal) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_reflect(swigCPtr, CVector3.getCPtr(normal)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tolerance is a plain float here, whereas directionEquals takes an angle handle as its
  /// tolerance.
  /// </summary>
  public bool positionEquals(CVector3 rhs, float tolerance) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_positionEquals__SWIG_0(swigCPtr, CVector3.getCPtr(rhs), tolerance);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool positionEquals(CVector3 rhs) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_positionEquals__SWIG_1(swigCPtr, CVector3.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool positionCloses(CVector3 rhs, float tolerance) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_positionCloses__SWIG_0(swigCPtr, CVector3.getCPtr(rhs), tolerance);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool positionCloses(CVector3 rhs) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_positionCloses__SWIG_1(swigCPtr, CVector3.getCPtr(rhs));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool directionEquals(CVector3 rhs, SWIGTYPE_p_CRadian tolerance) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_directionEquals(swigCPtr, CVector3.getCPtr(rhs), SWIGTYPE_p_CRadian.getCPtr(tolerance));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNaN() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CVector3_isNaN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No clamping of t happens here, so t = 2 or t = -1 reaches native code unchanged. The result
  /// wrapper owns the returned native vector.
  /// </summary>
  static public CVector3 lerp(CVector3 src, CVector3 dest, float t) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_lerp(CVector3.getCPtr(src), CVector3.getCPtr(dest), t), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeZero() {
    JalvoLiaCorePINVOKE.CSharp_CVector3_makeZero(swigCPtr);
  }

  /// <summary>
  /// Writes all three components in one native call instead of three property setter calls.
  /// </summary>
  public void set(float x, float y, float z) {
    JalvoLiaCorePINVOKE.CSharp_CVector3_set(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Each call wraps its native result with ownership true, whereas ZERO and the other constants
  /// rewrap shared storage.
  /// </summary>
  static public CVector3 make() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_make__SWIG_0(), true);
    return ret;
  }

  static public CVector3 make(float x, float y, float z) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CVector3_make__SWIG_1(x, y, z), true);
    return ret;
  }

  static public CVector3 ZERO {
    get {
      // Each get creates a fresh non-owning wrapper around the same native constant. SetNull only
      // zeroes this wrapper, but assigning x, y or z through it changes the constant for every
      // later reader.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_ZERO_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 UNIT_X {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_UNIT_X_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 UNIT_Y {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_UNIT_Y_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 UNIT_Z {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_UNIT_Z_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 NEGATIVE_UNIT_X {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_NEGATIVE_UNIT_X_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 NEGATIVE_UNIT_Y {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_NEGATIVE_UNIT_Y_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 NEGATIVE_UNIT_Z {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_NEGATIVE_UNIT_Z_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

  static public CVector3 UNIT_SCALE {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector3_UNIT_SCALE_get();
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
  }

}

}
