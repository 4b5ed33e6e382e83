/*
 * Wraps a native four-component float vector behind a handle. Each coordinate property,
 * constructor and method forwards to a JalvoLiaCorePINVOKE entry point with swigCPtr, so no
 * coordinate data lives in the managed struct. The public constructors and make() produce owning
 * wrappers. ZERO and ptr() wrap native memory without taking ownership. SetNull releases the
 * native object only when this copy owns it, then zeroes the handle so IsNull turns true. Calls
 * that pass another wrapper's handle check SWIGPendingException afterwards and rethrow any error
 * raised natively.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 4D vector (homogeneous).
    /// <p>
    /// 齐次4D矢量
    /// </p>
    /// </summary>
    public struct CVector4 {
        /// <summary>
        /// Nothing is cached here; every get and set reaches native memory, so a value written
        /// through one wrapper is seen by every wrapper holding the same handle.
        /// </summary>
        public float x {
            set {
                JalvoLiaCorePINVOKE.CSharp_CVector4_x_set(swigCPtr, value);
            }
            get {
                float ret = JalvoLiaCorePINVOKE.CSharp_CVector4_x_get(swigCPtr);
                return ret;
            }
        }

        public float y {
            set {
                JalvoLiaCorePINVOKE.CSharp_CVector4_y_set(swigCPtr, value);
            }
            get {
                float ret = JalvoLiaCorePINVOKE.CSharp_CVector4_y_get(swigCPtr);
                return ret;
            }
        }

        public float z {
            set {
                JalvoLiaCorePINVOKE.CSharp_CVector4_z_set(swigCPtr, value);
            }
            get {
                float ret = JalvoLiaCorePINVOKE.CSharp_CVector4_z_get(swigCPtr);
                return ret;
            }
        }

        public float w {
            set {
                JalvoLiaCorePINVOKE.CSharp_CVector4_w_set(swigCPtr, value);
            }
            get {
                float ret = JalvoLiaCorePINVOKE.CSharp_CVector4_w_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Each read builds a fresh wrapper around the native constant with ownership false, so
        /// calling SetNull on it only clears that copy's handle and never deletes the shared zero
        /// vector.
        /// </summary>
        public static CVector4 ZERO {
            get {
                IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector4_ZERO_get();
                CVector4 ret = new CVector4(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Native address of the vector, public so other wrappers can pass it on; it is zero for a
        /// default struct and after SetNull.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// Decides whether SetNull deletes the native vector; because this is a struct, each copy
        /// carries its own flag and handle.
        /// </summary>
        private bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing address without allocating anything; cMemoryOwn decides whether
        /// SetNull later deletes it.
        /// </summary>
        internal CVector4(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Copies Vector natively and owns the copy; the pending-exception check rethrows any error
        /// reported while reading the source handle.
        /// </summary>
        public CVector4(CVector4 Vector)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_1(CVector4.getCPtr(Vector)), true) {
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) { throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
        }

        public CVector4(float fX, float fY, float fZ, float fW)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_2(fX, fY, fZ, fW), true) {
        }

        public CVector4(SWIGTYPE_p_float afCoordinate)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_3(SWIGTYPE_p_float.getCPtr(afCoordinate)), true) {
        }

        public CVector4(SWIGTYPE_p_int afCoordinate)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_4(SWIGTYPE_p_int.getCPtr(afCoordinate)), true) {
        }

        public CVector4(float scaler)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_6(scaler), true) {
        }

        /// <summary>
        /// Builds a new owning vector from a CVector3's handle, rethrowing any native error flagged
        /// during the call.
        /// </summary>
        public CVector4(CVector3 rhs)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVector4__SWIG_7(CVector3.getCPtr(rhs)), true) {
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) { throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a
        /// second call on this copy finds IsNull true and does nothing.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_CVector4(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        /// <summary>
        /// Returns the raw handle without checking IsNull; it is used to pass a vector into native
        /// calls.
        /// </summary>
        internal static HandleRef getCPtr(CVector4 obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Comparison is done natively; an error flagged while using rkVector's handle is rethrown
        /// before the result is returned.
        /// </summary>
        public bool equal(CVector4 rkVector) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CVector4_equal(swigCPtr, CVector4.getCPtr(rkVector));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// other is passed by value, so neither wrapper's handle changes here; only native data can
        /// be exchanged.
        /// </summary>
        public void swap(CVector4 other) {
          JalvoLiaCorePINVOKE.CSharp_CVector4_swap(swigCPtr, CVector4.getCPtr(other));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned pointer wrapper is created with ownership false, so it never frees the
        /// memory it points to.
        /// </summary>
        public SWIGTYPE_p_float ptr() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CVector4_ptr__SWIG_0(swigCPtr);
            SWIGTYPE_p_float ret = new SWIGTYPE_p_float(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Computed natively from both handles; any error flagged for vec is rethrown instead of
        /// returning ret.
        /// </summary>
        public float dotProduct(CVector4 vec) {
          float ret = JalvoLiaCorePINVOKE.CSharp_CVector4_dotProduct(swigCPtr, CVector4.getCPtr(vec));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isNaN() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CVector4_isNaN(swigCPtr);
            return ret;
        }

        public void makeZero() {
          JalvoLiaCorePINVOKE.CSharp_CVector4_makeZero(swigCPtr);
        }

        public void set(float x, float y, float z, float w) {
          JalvoLiaCorePINVOKE.CSharp_CVector4_set(swigCPtr, x, y, z, w);
        }

        /// <summary>
        /// The result owns its native vector, so the caller frees it with SetNull.
        /// </summary>
        public static CVector4 make() {
            CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_CVector4_make__SWIG_0(), true);
            return ret;
        }

        public static CVector4 make(float x, float y, float z, float w) {
            CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_CVector4_make__SWIG_1(x, y, z, w), true);
            return ret;
        }
}
}
