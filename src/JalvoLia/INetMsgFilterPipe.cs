/*
 * Wraps a native collection of filters. Filters are added, read back by index, located, removed by
 * index or by handle, cleared, and run together through filterMsg. Each call forwards handles
 * only, so the native side identifies a filter by its pointer value. SetNull deletes the pipe only
 * when this copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetMsgFilterPipe {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetMsgFilterPipe(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetMsgFilterPipe(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetMsgFilterPipe obj) {
            return obj.swigCPtr;
        }

        public void addFilter(INetMsgFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_addFilter(swigCPtr, INetMsgFilter.getCPtr(pFilter));
        }

        /// <summary>
        /// The filter is wrapped non-owning, so SetNull on it leaves the pipe's filter alive. Index
        /// is passed on without any managed range check.
        /// </summary>
        public INetMsgFilter getFilter(int Index) {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_getFilter(swigCPtr, Index);
            INetMsgFilter ret = new INetMsgFilter(cPtr, false);
            return ret;
        }

        public int getFilterCount() {
            int ret = JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_getFilterCount(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// The lookup is by native pointer, so two struct copies of one filter give the same
        /// result.
        /// </summary>
        public int indexOfFilter(INetMsgFilter pFilter) {
            int ret = JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_indexOfFilter(swigCPtr, INetMsgFilter.getCPtr(pFilter));
            return ret;
        }

        /// <summary>
        /// The two overloads use separate native entry points: this one removes by position and the
        /// next one by the filter's handle.
        /// </summary>
        public void removeFilter(int Index) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_removeFilter__SWIG_0(swigCPtr, Index);
        }

        public void removeFilter(INetMsgFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_removeFilter__SWIG_1(swigCPtr, INetMsgFilter.getCPtr(pFilter));
        }

        public void clearFilters() {
            JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_clearFilters(swigCPtr);
        }

        /// <summary>
        /// Hands the headstream and package to the native pipe and returns its single bool result.
        /// </summary>
        public bool filterMsg(INetMsgHeadstream pMsgHeadstream, SWIGTYPE_p_INetPkg pNetPackage) {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetMsgFilterPipe_filterMsg(swigCPtr, INetMsgHeadstream.getCPtr(pMsgHeadstream), SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
            return ret;
        }

    }

}
