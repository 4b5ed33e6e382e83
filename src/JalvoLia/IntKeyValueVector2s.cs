/*
 * Wraps a native collection of IntKeyValueVector2 entries. init fills it from a container, a key
 * and a count, and getCount and get then read it back by index. Ownership follows the same
 * flag-and-SetNull pattern as the single-entry wrapper.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector2s {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyValueVector2s(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Copies Other's native collection and owns the copy.
        /// </summary>
        public IntKeyValueVector2s(IntKeyValueVector2s Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector2s__SWIG_1(IntKeyValueVector2s.getCPtr(Other)), true) {
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector2s(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector2s obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Count goes straight to the native side; no range check is made here.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector2 Key, int Count) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2s_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector2.getCPtr(Key), Count);
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Entries are built with ownership false, so SetNull on one only zeroes that wrapper and
        /// never deletes the entry.
        /// </summary>
        public IntKeyValueVector2 get(int Index) {
            IntKeyValueVector2 ret = new IntKeyValueVector2(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2s_get(swigCPtr, Index), false);
            return ret;
        }

        public int getCount() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2s_getCount(swigCPtr);
            return ret;
        }

    }

}
