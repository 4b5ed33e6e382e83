/*
 * Wraps a native integer key used with IntKeyValueVector3 entries. It is built from an int and
 * reads that int back through getKey. It can also produce indexed keys and report the native value
 * type as EValueType.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyVector3 {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal IntKeyVector3(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// The resulting native key is owned by this wrapper.
        /// </summary>
        public IntKeyVector3(int Key) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyVector3__SWIG_1(Key), true) {
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// Deletes only when owned, clearing the flag first, then zeroes this copy's handle.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyVector3(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyVector3 obj) {
            return obj.swigCPtr;
        }

        public int getKey() {
            int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyVector3_getKey(swigCPtr);
            return ret;
        }

        public IntKeyVector3 getKeyWithIndex(int Index) {
            // Returns a new owned key per call; release it with SetNull.
            IntKeyVector3 ret = new IntKeyVector3(JalvoLiaCorePINVOKE.CSharp_IntKeyVector3_getKeyWithIndex(swigCPtr, Index), true);
            return ret;
        }

        public EValueType getValueType() {
            // A native value outside the declared enum members passes through the cast unchanged.
            EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IntKeyVector3_getValueType(swigCPtr);
            return ret;
        }

    }

}
