/*
 * Wraps a native collection of IntKeyValueVector4 entries that init fills from a container, a key
 * and a count. getCount and get read it by index. As with the other wrappers, SetNull frees native
 * memory only when this copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector4s {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyValueVector4s(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// The copy constructor owns the new native collection.
        /// </summary>
        public IntKeyValueVector4s(IntKeyValueVector4s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector4s__SWIG_1(IntKeyValueVector4s.getCPtr(Other)), true) {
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
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector4s(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector4s obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Count is not validated here before reaching the native side.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector4 Key, int Count) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4s_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector4.getCPtr(Key), Count);
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IntKeyValueVector4 get(int Index) {
            // Entries come back non-owning and stay tied to the collection's native storage.
            IntKeyValueVector4 ret = new IntKeyValueVector4(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4s_get(swigCPtr, Index), false);
            return ret;
        }

        public int getCount() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4s_getCount(swigCPtr);
            return ret;
        }

    }

}
