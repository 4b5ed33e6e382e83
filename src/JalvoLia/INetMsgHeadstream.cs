/*
 * Wraps a native message source that yields packages one at a time through pickUpMsg, exposes a
 * lock, and carries an opaque user-data pointer. Packages come back as non-owning wrappers, and
 * SetNull deletes the headstream only for an owning copy. Headstreams are passed by handle to
 * filters, processors and INetMsgPump.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgHeadstream {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgHeadstream(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgHeadstream(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgHeadstream obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// The lock is wrapped non-owning, so it stays with the native headstream.
        /// </summary>
        public SWIGTYPE_p_RentaTro__ILock getLockable() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetMsgHeadstream_getLockable(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Wraps the returned pointer with no zero check and without taking ownership of the
        /// package.
        /// </summary>
        public SWIGTYPE_p_INetPkg pickUpMsg() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetMsgHeadstream_pickUpMsg(swigCPtr);
            SWIGTYPE_p_INetPkg ret = new SWIGTYPE_p_INetPkg(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The pointer is stored natively as given and returned unchanged by getUserData.
        /// </summary>
        public void setUserData(IntPtr pUserData) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgHeadstream_setUserData(swigCPtr, pUserData);
        }

        public IntPtr getUserData() {
            IntPtr ret = JalvoLiaCorePINVOKE.CSharp_INetMsgHeadstream_getUserData(swigCPtr);
            return ret;
        }

    }

}
