/*
 * Wraps one native key/value entry, with an IntKeyVector2 key and a CVector2 value, and forwards
 * every operation through JalvoLiaCorePINVOKE on the stored handle. init binds the entry to a
 * container and key. After that, the value is read, replaced, added to or decreased on the native
 * side. Calls that can raise a native error check the pending-exception slot as soon as they
 * return and rethrow it in managed code.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct IntKeyValueVector2 {

        /// <summary>
        /// HandleRef is built with a null wrapper object, so it only carries the native address
        /// into each call.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// True only when this copy must delete the native entry in SetNull; each struct copy
        /// carries its own flag for the same address.
        /// </summary>
        private bool swigCMemOwn;

        /// <summary>
        /// The caller supplies a raw pointer and states ownership; IntKeyValueVector2s.get passes
        /// false here.
        /// </summary>
        internal IntKeyValueVector2(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// The native side copies Other's entry and this wrapper owns the copy; the
        /// pending-exception check runs after the pointer is stored.
        /// </summary>
        public IntKeyValueVector2(IntKeyValueVector2 Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueVector2__SWIG_1(IntKeyValueVector2.getCPtr(Other)), true) {
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A default struct also reports true, because its handle is zero.
        /// </summary>
        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// The flag is cleared before the native delete so a repeated call cannot delete twice, and
        /// the handle is zeroed even when not owned; other struct copies keep the old address.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueVector2(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(IntKeyValueVector2 obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Binds the entry to a container and key and sets a filter; the overload below takes no
        /// filter.
        /// </summary>
        public void init(IIntKeyValueContainer pContainer, IntKeyVector2 Key, IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector2.getCPtr(Key), IValueFilter.getCPtr(pFilter));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void init(IIntKeyValueContainer pContainer, IntKeyVector2 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyVector2.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The key comes back marked as owned, so the caller releases it with SetNull.
        /// </summary>
        public IntKeyVector2 getKey() {
            IntKeyVector2 ret = new IntKeyVector2(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_getKey(swigCPtr), true);
            return ret;
        }

        public void setKey(IntKeyVector2 Key) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_setKey(swigCPtr, IntKeyVector2.getCPtr(Key));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public CVector2 getValue() {
            CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_getValue(swigCPtr), true);
            return ret;
        }

        public void setValue(CVector2 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_setValue(swigCPtr, CVector2.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void addValue(CVector2 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_addValue(swigCPtr, CVector2.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void decValue(CVector2 Value) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_decValue(swigCPtr, CVector2.getCPtr(Value));
   		    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The wrapper is created with ownership false, unlike the ones from getKey and getValue.
        /// </summary>
        public IValueFilter getFilter() {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_getFilter(swigCPtr);
            IValueFilter ret = new IValueFilter(cPtr, false);
            return ret;
        }

        public void setFilter(IValueFilter pFilter) {
            JalvoLiaCorePINVOKE.CSharp_IntKeyValueVector2_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
        }

    }

}
