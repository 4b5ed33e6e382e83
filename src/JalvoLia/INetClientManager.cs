/*
 * Wraps a native manager that can be started, stopped and run, and that creates, looks up and
 * destroys clients by integer id. Clients it returns are wrapped with cMemoryOwn false, so SetNull
 * on them only drops the handle. SetNull on the manager deletes it natively only when this copy
 * owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetClientManager {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetClientManager(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetClientManager(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetClientManager obj) {
            return obj.swigCPtr;
        }

        public void start() {
            JalvoLiaCorePINVOKE.CSharp_INetClientManager_start(swigCPtr);
        }

        public void stop() {
            JalvoLiaCorePINVOKE.CSharp_INetClientManager_stop(swigCPtr);
        }

        public SWIGTYPE_p_RentaTro__ILock getLock() {
            SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetClientManager_getLock(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// The returned client does not own its native object. If the native side returns a zero
        /// pointer, the resulting client's IsNull is true.
        /// </summary>
        public INetClient createClient(int Id) {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetClientManager_createClient(swigCPtr, Id);
            INetClient ret = new INetClient(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Uses the same non-owning wrapping as createClient, so an unknown id that yields a zero
        /// pointer shows up as IsNull being true.
        /// </summary>
        public INetClient getClientById(int Id) {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetClientManager_getClientById(swigCPtr, Id);
            INetClient ret = new INetClient(cPtr, false);
            return ret;
        }

        public void destoryClient(INetClient pClient) {
            JalvoLiaCorePINVOKE.CSharp_INetClientManager_destoryClient(swigCPtr, INetClient.getCPtr(pClient));
        }

        public void run() {
            JalvoLiaCorePINVOKE.CSharp_INetClientManager_run(swigCPtr);
        }

    }

}
