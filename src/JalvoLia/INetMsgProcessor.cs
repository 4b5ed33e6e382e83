/*
 * Wraps a native message processor whose one operation, onProcessMsg, passes a headstream and a
 * package to the native side and returns its bool result. INetMsgProcessorManager registers
 * processors by code and hands them back as non-owning wrappers. SetNull deletes the native
 * processor only for an owning copy.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgProcessor {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgProcessor(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgProcessor(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgProcessor obj) {
            return obj.swigCPtr;
        }

        public bool onProcessMsg(INetMsgHeadstream pMsgHeadstream, SWIGTYPE_p_INetPkg pNetPackage) {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetMsgProcessor_onProcessMsg(swigCPtr, INetMsgHeadstream.getCPtr(pMsgHeadstream), SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
            return ret;
        }
    }

}
