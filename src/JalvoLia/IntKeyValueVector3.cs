/*
 * Wraps one native key/value entry whose key is an IntKeyVector3 and whose value is a CVector3.
 * Every member calls the matching JalvoLiaCorePINVOKE function with the stored handle. Usage runs
 * init first, to bind container and key, then value reads and updates. Methods that can fail
 * natively rethrow the pending exception right after the call, so managed callers see it as an
 * ordinary throw.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector3 {

        /// <summary>
        /// The native address of the entry, passed as the first argument of every call.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// Decides whether SetNull deletes the native entry; struct copies each hold an independent
        /// flag.
        /// </summary>
        private bool swigCMemOwn;

        /// <summary>
        /// get on IntKeyValueVector3s uses this with ownership false.
        /// </summary>
        internal IntKeyValueVector3(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Takes ownership of a fresh native copy of Other's entry.
        /// </summary>
        public IntKeyValueVector3(IntKeyValueVector3 Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector3__SWIG_1(IntKeyValueVector3.getCPtr(Other)), true) {
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// Deletes only when owned, clearing the flag first, then zeroes this copy's handle.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector3(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector3 obj) {
            return obj.swigCPtr;
        }

        public void init(IIntKeyValueContainer pContainer, IntKeyVector3 Key, IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector3.getCPtr(Key), IValueFilter.getCPtr(pFilter));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the overload above, without a filter argument.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector3 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector3.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IntKeyVector3 getKey() {
            // Each call yields a new owned key wrapper that the caller must release with SetNull.
            IntKeyVector3 ret = new IntKeyVector3(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_getKey(swigCPtr), true);
            return ret;
        }

        public void setKey(IntKeyVector3 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_setKey(swigCPtr, IntKeyVector3.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public CVector3 getValue() {
            CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_getValue(swigCPtr), true);
            return ret;
        }

        public void setValue(CVector3 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_setValue(swigCPtr, CVector3.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The value is handed to the native addValue; the result is read back through getValue.
        /// </summary>
        public void addValue(CVector3 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_addValue(swigCPtr, CVector3.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void decValue(CVector3 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_decValue(swigCPtr, CVector3.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IValueFilter getFilter() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_getFilter(swigCPtr);
            // The returned filter wrapper is marked non-owning.
            IValueFilter ret = new IValueFilter(cPtr, false);
            return ret;
        }

        public void setFilter(IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
        }

    }

}
