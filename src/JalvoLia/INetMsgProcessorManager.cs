/*
 * Wraps a native registry that maps integer codes to processors, where processors are registered
 * under a code, looked up by code and unregistered by handle. Lookups return non-owning wrappers,
 * so SetNull on one never deletes a registered processor. SetNull deletes the manager itself only
 * when this copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgProcessorManager {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgProcessorManager(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgProcessorManager(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgProcessorManager obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// A zero pointer from the native side gives a processor whose IsNull is true.
        /// </summary>
        public INetMsgProcessor getProcessor(int Code) {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetMsgProcessorManager_getProcessor(swigCPtr, Code);
            INetMsgProcessor ret = new INetMsgProcessor(cPtr, false);
            return ret;
        }

        /// <summary>
        /// IsDefault is passed through as a bool. The shorter overload calls its own entry point
        /// and leaves that choice to the native side.
        /// </summary>
        public void registerProcessor(int Code, INetMsgProcessor pProcessor, bool IsDefault) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgProcessorManager_registerProcessor__SWIG_0(swigCPtr, Code, INetMsgProcessor.getCPtr(pProcessor), IsDefault);
        }

        public void registerProcessor(int Code, INetMsgProcessor pProcessor) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgProcessorManager_registerProcessor__SWIG_1(swigCPtr, Code, INetMsgProcessor.getCPtr(pProcessor));
        }
        
        /// <summary>
        /// Removes by handle rather than by code, so the caller must pass the same native processor
        /// pointer that was registered.
        /// </summary>
        public void unregisterProcessor(INetMsgProcessor pProcessor) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgProcessorManager_unregisterProcessor(swigCPtr, INetMsgProcessor.getCPtr(pProcessor));
        }
    }

}
