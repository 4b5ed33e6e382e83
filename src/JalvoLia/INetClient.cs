/*
 * Wraps a native network client behind a handle so managed code can set its bind address, connect,
 * send and receive packages, take its locks and attach listeners. Every method passes swigCPtr to
 * a matching JalvoLiaCorePINVOKE entry point and converts the result, and some of them then
 * rethrow an exception the native side left pending. swigCMemOwn decides whether SetNull frees the
 * native object. Clients handed back by INetClientManager are built with that flag false. Because
 * this is a struct, each copy holds its own handle and its own flag.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetClient {
        /// <summary>
        /// Native pointer, wrapped with a null wrapper object so it keeps no managed object alive
        /// during calls. A default-constructed struct has a zero handle, so IsNull reports true for
        /// it.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// True only when this copy must delete the native client. SetNull reads this flag and
        /// clears it.
        /// </summary>
        private bool swigCMemOwn;

        internal INetClient(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        /// <summary>
        /// Deletes the native client only when this copy owns it, then zeroes the handle, so a
        /// second call finds IsNull true and does nothing. SetNull changes only the copy it is
        /// called on, and other copies keep their own handle and flag.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetClient(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetClient obj) {
            return obj.swigCPtr;
        }

        public EClientType getType() {
            EClientType ret = (EClientType)JalvoLiaCorePINVOKE.CSharp_INetClient_getType(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The three lock getters wrap the returned pointer without ownership, so the locks stay
        /// with the native side.
        /// </summary>
        public SWIGTYPE_p_RentaTro__ILock getLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetClient_getLock(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_RentaTro__ILock getSendLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetClient_getSendLock(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_RentaTro__ILock getReceiveLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetClient_getReceiveLock(swigCPtr), false);
            return ret;
        }

        public void setBindIp(string BindIp) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_setBindIp(swigCPtr, BindIp);
            // An exception raised natively during the call is recorded as pending and is thrown
            // here once the call returns. Methods in this struct that lack this check do not
            // rethrow here.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public string getBindIp() {
            string ret = JalvoLiaCorePINVOKE.CSharp_INetClient_getBindIp(swigCPtr);
            return ret;
        }

        public void connect(string RemoteIp, int RemotePort, int TimeOutSec) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_connect__SWIG_0(swigCPtr, RemoteIp, RemotePort, TimeOutSec);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls a separate native entry point that takes no timeout, instead of passing a value
        /// from here, so the timeout used is decided natively.
        /// </summary>
        public void connect(string RemoteIp, int RemotePort) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_connect__SWIG_1(swigCPtr, RemoteIp, RemotePort);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void disconnect() {
            JalvoLiaCorePINVOKE.CSharp_INetClient_disconnect(swigCPtr);
        }

        public bool isConnected() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetClient_isConnected(swigCPtr);
            return ret;
        }

        public string getRemoteIp() {
            string ret = JalvoLiaCorePINVOKE.CSharp_INetClient_getRemoteIp(swigCPtr);
            return ret;
        }

        public int getRemotePort() {
            int ret = JalvoLiaCorePINVOKE.CSharp_INetClient_getRemotePort(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Stores an opaque pointer on the native client unchanged, and getUserData reads it back.
        /// </summary>
        public void setUserData(IntPtr pUserData) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_setUserData(swigCPtr, pUserData);
        }

        public IntPtr getUserData() {
            IntPtr ret = JalvoLiaCorePINVOKE.CSharp_INetClient_getUserData(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The priority and reliability enums are passed as their int values, and the native int
        /// result is cast back to ESendResult. The two shorter overloads each call their own entry
        /// point, which leaves the omitted arguments to the native side.
        /// </summary>
        public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage, ePriorityType PriorityType, eReliableType ReliableType) {
            ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetClient_sendNetPackage__SWIG_0(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage), (int)PriorityType, (int)ReliableType);
            return ret;
        }

        public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage, ePriorityType PriorityType) {
            ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetClient_sendNetPackage__SWIG_1(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage), (int)PriorityType);
            return ret;
        }

        public ESendResult sendNetPackage(SWIGTYPE_p_INetPkg pNetPackage) {
            ESendResult ret = (ESendResult)JalvoLiaCorePINVOKE.CSharp_INetClient_sendNetPackage__SWIG_2(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
            return ret;
        }

        /// <summary>
        /// Wraps whatever pointer the native call returns, with no zero check and without
        /// ownership, so the package is never freed through this wrapper.
        /// </summary>
        public SWIGTYPE_p_INetPkg receiveNetPackage() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetClient_receiveNetPackage(swigCPtr);
            SWIGTYPE_p_INetPkg ret = new SWIGTYPE_p_INetPkg(cPtr, false);
            return ret;
        }

        public void run() {
            JalvoLiaCorePINVOKE.CSharp_INetClient_run(swigCPtr);
        }

        /// <summary>
        /// Passes only the listener's native handle, so a listener struct with a zero handle
        /// arrives natively as a zero pointer.
        /// </summary>
        public void registerListener(INetClientListener pListener) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_registerListener(swigCPtr, INetClientListener.getCPtr(pListener));
        }

        public void unregisterListener(INetClientListener pListener) {
            JalvoLiaCorePINVOKE.CSharp_INetClient_unregisterListener(swigCPtr, INetClientListener.getCPtr(pListener));
        }

    }

}
