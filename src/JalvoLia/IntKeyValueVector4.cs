/*
 * Wraps one native key/value entry with an IntKeyVector4 key and a CVector4 value. Each member
 * forwards to JalvoLiaCorePINVOKE with the stored handle. init must bind a container and key
 * before the value and filter are used. Native errors surface through the pending-exception check
 * that follows most calls.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector4 {

        /// <summary>
        /// Address of the native entry; a zero handle makes IsNull true.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// When true, SetNull deletes the native entry; copies of the struct each have their own
        /// flag.
        /// </summary>
        private bool swigCMemOwn;

        /// <summary>
        /// IntKeyValueVector4s.get calls this with ownership false.
        /// </summary>
        internal IntKeyValueVector4(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Owns a new native copy of Other's entry.
        /// </summary>
        public IntKeyValueVector4(IntKeyValueVector4 Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector4__SWIG_1(IntKeyValueVector4.getCPtr(Other)), true) {
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// The flag is cleared before deleting so a second call skips the delete, and the handle is
        /// zeroed in both branches.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector4(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector4 obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Binds container, key and filter; the overload below binds only container and key.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector4 Key, IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector4.getCPtr(Key), IValueFilter.getCPtr(pFilter));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void init(IIntKeyValueContainer pContainer, IntKeyVector4 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector4.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IntKeyVector4 getKey() {
            IntKeyVector4 ret = new IntKeyVector4(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_getKey(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The key's native pointer is passed without transferring the managed wrapper's ownership
        /// flag.
        /// </summary>
        public void setKey(IntKeyVector4 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_setKey(swigCPtr, IntKeyVector4.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public CVector4 getValue() {
            CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_getValue(swigCPtr), true);
            return ret;
        }

        public void setValue(CVector4 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_setValue(swigCPtr, CVector4.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void addValue(CVector4 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_addValue(swigCPtr, CVector4.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The value is passed to the native decValue, followed by the usual pending-exception
        /// check.
        /// </summary>
        public void decValue(CVector4 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_decValue(swigCPtr, CVector4.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public IValueFilter getFilter() {
            // The pointer is wrapped with ownership false, in contrast to getKey and getValue.
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_getFilter(swigCPtr);
            IValueFilter ret = new IValueFilter(cPtr, false);
            return ret;
        }

        public void setFilter(IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector4_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
        }

    }

}
