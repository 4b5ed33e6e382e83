/*
 * Wraps a native integer key used to address IntKeyValueVector2 entries. It is created from an int
 * and reports that int through getKey. It also derives further keys by index and reports the
 * native value type as an EValueType.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyVector2 {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyVector2(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Creates a native key from Key and owns it.
        /// </summary>
        public IntKeyVector2(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyVector2__SWIG_1(Key), true) {
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// Deletes only when owned, clearing the flag first, then zeroes this copy's handle.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyVector2(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyVector2 obj) {
            return obj.swigCPtr;
        }

        public int getKey() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyVector2_getKey(swigCPtr);
            return ret;
        }

        public IntKeyVector2 getKeyWithIndex(int Index) {
            // Each call creates a new owned key, which the caller releases with SetNull.
            IntKeyVector2 ret = new IntKeyVector2(JalvoLiaCorePINVOKE.CSharp_IntKeyVector2_getKeyWithIndex(swigCPtr, Index), true);
            return ret;
        }

        public EValueType getValueType() {
            // The int is cast without a range check, so an unlisted value becomes an unnamed
            // EValueType value.
            EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyVector2_getValueType(swigCPtr);
            return ret;
        }

    }

}
