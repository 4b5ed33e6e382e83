/*
 * Wraps a native collection of IntKeyValueVector3 entries. It is filled by init from a container,
 * a key and a count, and read with getCount and get by index. It owns its native storage only when
 * created by the copy constructor or marked as owning.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector3s {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyValueVector3s(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Creates and owns a native copy of Other's collection.
        /// </summary>
        public IntKeyValueVector3s(IntKeyValueVector3s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector3s__SWIG_1(IntKeyValueVector3s.getCPtr(Other)), true) {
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
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector3s(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector3s obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Count is forwarded unchecked; a native error is rethrown after the call.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector3 Key, int Count) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3s_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector3.getCPtr(Key), Count);
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IntKeyValueVector3 get(int Index) {
            // Returned entries do not own their native memory, so releasing them never frees the
            // collection's storage.
            IntKeyValueVector3 ret = new IntKeyValueVector3(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3s_get(swigCPtr, Index), false);
            return ret;
        }

        public int getCount() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector3s_getCount(swigCPtr);
            return ret;
        }

    }

}
