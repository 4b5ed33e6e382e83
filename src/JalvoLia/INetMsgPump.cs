/*
 * Wraps a native message pump, which is set up with init, torn down with clear, started and
 * stopped, and driven by run. Headstreams are attached with an integer priority and detached by
 * handle. dispense hands one headstream and one package to the native side, and a double run
 * timeout can be read and set. No call here rethrows a pending native exception.
 * INetMsgTransactorThread.getMsgPump hands out this pump as a non-owning wrapper, and only owning
 * copies delete it in SetNull.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgPump {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgPump(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgPump(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgPump obj) {
            return obj.swigCPtr;
        }

        public void init() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_init(swigCPtr);
        }

        public void clear() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_clear(swigCPtr);
        }

        public void start() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_start(swigCPtr);
        }

        public void stop() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_stop(swigCPtr);
        }

        public bool isStarted() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetMsgPump_isStarted(swigCPtr);
            return ret;
        }

        public void run() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_run(swigCPtr);
        }

        public void dispense(INetMsgHeadstream pMsgHeadstream, SWIGTYPE_p_INetPkg pNetPackage) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_dispense(swigCPtr, INetMsgHeadstream.getCPtr(pMsgHeadstream), SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
        }

        /// <summary>
        /// Priority is passed as a plain int, and how it orders headstreams is decided natively.
        /// </summary>
        public void addMsgHeadstream(int Priority, INetMsgHeadstream pMsgHeadstream) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_addMsgHeadstream(swigCPtr, Priority, INetMsgHeadstream.getCPtr(pMsgHeadstream));
        }

        /// <summary>
        /// Removes by handle, so the caller must pass the same native headstream pointer that was
        /// added.
        /// </summary>
        public void removeMsgHeadstream(INetMsgHeadstream pMsgHeadstream) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_removeMsgHeadstream(swigCPtr, INetMsgHeadstream.getCPtr(pMsgHeadstream));
        }
        
        public int getMsgHeadstreamCount() {
            int ret = JalvoLiaCorePINVOKE.CSharp_INetMsgPump_getMsgHeadstreamCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The getter and setter pass the timeout through unchanged as a double, with no range
        /// enforced here.
        /// </summary>
        public double getRunTimeout() {
            double ret = JalvoLiaCorePINVOKE.CSharp_INetMsgPump_getRunTimeout(swigCPtr);
            return ret;
        }

        public void setRunTimeout(double RunTimeout) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgPump_setRunTimeout(swigCPtr, RunTimeout);
        }

    }

}
