/*
 * Wraps a native version record of four integer parts, reached through swigCPtr. Each getter,
 * setter and query forwards to JalvoLiaCorePINVOKE. Instances built by the public constructors own
 * their native object and free it in SetNull. Construction from a string or another version,
 * comparison against another version and fromString can all report errors natively. The wrapper
 * rethrows those errors through SWIGPendingException right after the call.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 版本协议数据
    /// <p>
    /// ==============================
    ///  主版本 Marjor
    /// ------------------------------
    ///  次版本 Minor
    /// ------------------------------
    ///  修正版 Rev
    /// ------------------------------
    ///  build编译版本
    /// ------------------------------
    /// </p>
    /// </summary>
    public struct CVersion {
        /// <summary>
        /// Native address of the record; zero for a default struct and after SetNull.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// Set for instances made by the public constructors; only then does SetNull delete the
        /// native record.
        /// </summary>
        private bool swigCMemOwn;

        internal CVersion(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        public CVersion(int Marjor, int Minior, int Revision, int Build)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVersion__SWIG_1(Marjor, Minior, Revision, Build), true) {
        }

        /// <summary>
        /// Copies Version natively into a new owned record, rethrowing any error flagged while
        /// reading its handle.
        /// </summary>
        public CVersion(CVersion Version)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVersion__SWIG_2(CVersion.getCPtr(Version)), true) {
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) { throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
        }

        /// <summary>
        /// Builds the record natively from Str; any error reported there is rethrown once
        /// construction finishes.
        /// </summary>
        public CVersion(string Str)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CVersion__SWIG_3(Str), true) {
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) { throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is dropped before the delete and the handle zeroed after, so repeated calls on
        /// this copy are no-ops.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_CVersion(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        internal static HandleRef getCPtr(CVersion obj) {
            return obj.swigCPtr;
        }

        public int getMarjor() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CVersion_getMarjor(swigCPtr);
            return ret;
        }

        public void setMarjor(int Marjor) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_setMarjor(swigCPtr, Marjor);
        }

        public int getMinior() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CVersion_getMinior(swigCPtr);
            return ret;
        }

        public void setMinior(int Minior) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_setMinior(swigCPtr, Minior);
        }

        public int getRevision() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CVersion_getRevision(swigCPtr);
            return ret;
        }

        public void setRevision(int Revision) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_setRevision(swigCPtr, Revision);
        }

        public int getBuild() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CVersion_getBuild(swigCPtr);
            return ret;
        }

        public void setBuild(int Build) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_setBuild(swigCPtr, Build);
        }

        /// <summary>
        /// Sets all four parts in one native call instead of four separate setter calls.
        /// </summary>
        public void set(int Marjor, int Minior, int Revision, int Build) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_set(swigCPtr, Marjor, Minior, Revision, Build);
        }

        public bool isEmpty() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CVersion_isEmpty(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Rethrows any native error raised while using Version's handle; the two-int overload
        /// makes no such check.
        /// </summary>
        public bool isCompatible(CVersion Version) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CVersion_isCompatible__SWIG_0(swigCPtr, CVersion.getCPtr(Version));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isCompatible(int Marjor, int Minior) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CVersion_isCompatible__SWIG_1(swigCPtr, Marjor, Minior);
            return ret;
        }

        public string toString() {
          string ret = JalvoLiaCorePINVOKE.CSharp_CVersion_toString(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Str is read into this existing native record, and any error flagged during that native
        /// call is rethrown.
        /// </summary>
        public void fromString(string Str) {
          JalvoLiaCorePINVOKE.CSharp_CVersion_fromString(swigCPtr, Str);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
}
}
