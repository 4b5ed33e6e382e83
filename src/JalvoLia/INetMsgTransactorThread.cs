/*
 * Wraps a native worker that holds a message pump, with start, stop and isRunning controlling and
 * reporting its state. getMsgPump returns the pump as a non-owning INetMsgPump, so SetNull on that
 * wrapper leaves the pump alive. SetNull on this struct deletes the native object only when this
 * copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgTransactorThread {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgTransactorThread(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgTransactorThread(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgTransactorThread obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// The pump wrapper is built with cMemoryOwn false, so its SetNull never calls the native
        /// delete.
        /// </summary>
        public INetMsgPump getMsgPump() {
            INetMsgPump ret = new INetMsgPump(JalvoLiaCorePINVOKE.CSharp_INetMsgTransactorThread_getMsgPump(swigCPtr), false);
            return ret;
        }

        public void start() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgTransactorThread_start(swigCPtr);
        }

        public void stop() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgTransactorThread_stop(swigCPtr);
        }
        
        /// <summary>
        /// Reads the native state on every call, and nothing is cached on the managed side.
        /// </summary>
        public bool isRunning() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetMsgTransactorThread_isRunning(swigCPtr);
            return ret;
        }

    }

}
