/*
 * Wraps a native message filter whose one operation, onFilterMsg, hands the native filter a
 * headstream and a package and returns its bool verdict. SetNull deletes the native filter only
 * for an owning copy. Filters read back through INetMsgFilterPipe.getFilter are built non-owning.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgFilter {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgFilter(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgFilter(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgFilter obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Only the two handles are passed, and the meaning of true or false is set natively.
        /// </summary>
        public bool onFilterMsg(INetMsgHeadstream pMsgHeadstream, SWIGTYPE_p_INetPkg pNetPackage) {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetMsgFilter_onFilterMsg(swigCPtr, INetMsgHeadstream.getCPtr(pMsgHeadstream), SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
            return ret;
        }

    }

}
