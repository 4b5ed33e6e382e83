/*
 * Wraps a native connection. It can be initialised and cleared, exposes a general lock plus send
 * and receive locks, carries opaque user data, reports its remote address and state, disconnects,
 * and sends or receives one package at a time. Every call forwards swigCPtr unchanged to
 * JalvoLiaCorePINVOKE, and none of them rethrows a pending native exception. The struct owns the
 * native object only when built with cMemoryOwn true, and only then does SetNull delete it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetConnection {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag for this copy. SetNull clears it after deleting, so the native delete
        /// runs at most once through a given copy.
        /// </summary>
        private bool swigCMemOwn;

        internal INetConnection(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        /// <summary>
        /// With a zero handle this does nothing, and a non-owning copy just forgets the pointer.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetConnection(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetConnection obj) {
            return obj.swigCPtr;
        }

        public void init() {
            JalvoLiaCorePINVOKE.CSharp_INetConnection_init(swigCPtr);
        }

        public void clear() {
            JalvoLiaCorePINVOKE.CSharp_INetConnection_clear(swigCPtr);
        }

        /// <summary>
        /// The lock wrappers are created non-owning, so dropping them never frees a native lock.
        /// </summary>
        public SWIGTYPE_p_RentaTro__ILock getLockable() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetConnection_getLockable(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_RentaTro__ILock getSendLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetConnection_getSendLock(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_RentaTro__ILock getReceiveLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetConnection_getReceiveLock(swigCPtr), false);
            return ret;
        }

        public IntPtr getUserData() {
            IntPtr ret = JalvoLiaCorePINVOKE.CSharp_INetConnection_getUserData(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The pointer is stored natively as given and returned unchanged by getUserData.
        /// </summary>
        public void setUserData(IntPtr pUserData) {
            JalvoLiaCorePINVOKE.CSharp_INetConnection_setUserData(swigCPtr, pUserData);
        }

        public string getRemoteIp() {
            string ret = JalvoLiaCorePINVOKE.CSharp_INetConnection_getRemoteIp(swigCPtr);
            return ret;
        }

        public int getRemotePort() {
            int ret = JalvoLiaCorePINVOKE.CSharp_INetConnection_getRemotePort(swigCPtr);
            return ret;
        }

        public void disconnect() {
            JalvoLiaCorePINVOKE.CSharp_INetConnection_disconnect(swigCPtr);
        }

        public bool isConnected() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetConnection_isConnected(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The native int result is cast straight to ESendResult.
        /// </summary>
        public ESendResult send(SWIGTYPE_p_INetPkg pNetPackage) {
            ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetConnection_send(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
            return ret;
        }

        /// <summary>
        /// The returned package wrapper is non-owning and is built from the pointer without a zero
        /// check.
        /// </summary>
        public SWIGTYPE_p_INetPkg receive() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetConnection_receive(swigCPtr);
            SWIGTYPE_p_INetPkg ret = new SWIGTYPE_p_INetPkg(cPtr, false);
            return ret;
        }

    }

}
