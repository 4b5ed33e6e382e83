/*
 * Wraps a native integer key used with IntKeyValueVector4 entries. It is constructed from an int
 * and returns it via getKey. It can derive indexed keys and expose the native value type as
 * EValueType.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyVector4 {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyVector4(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Owns the native key created from Key.
        /// </summary>
        public IntKeyVector4(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyVector4__SWIG_1(Key), true) {
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// Deletes only when owned, clearing the flag first, then zeroes this copy's handle.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyVector4(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyVector4 obj) {
            return obj.swigCPtr;
        }

        public int getKey() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyVector4_getKey(swigCPtr);
            return ret;
        }

        public IntKeyVector4 getKeyWithIndex(int Index) {
            // Every call allocates a new owned key that needs its own SetNull.
            IntKeyVector4 ret = new IntKeyVector4(JalvoLiaCorePINVOKE.CSharp_IntKeyVector4_getKeyWithIndex(swigCPtr, Index), true);
            return ret;
        }

        public EValueType getValueType() {
            // The cast accepts any int, including ones with no named EValueType member.
            EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyVector4_getValueType(swigCPtr);
            return ret;
        }

    }

}
