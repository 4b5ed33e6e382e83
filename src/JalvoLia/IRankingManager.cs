/*
 * Wraps a native ranking manager handle in a value type. init and uninit bracket its use, query
 * returns the native int result of a request, and getResult reads results back as an integer-keyed
 * container. Listeners registered here receive onQuery callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IRankingManager
    {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag; SetNull deletes the native object only when it is true.
        /// </summary>
        private bool swigCMemOwn;

        internal IRankingManager(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull
        {
            get
            {
                return swigCPtr.Handle == IntPtr.Zero;
            }
        }

        /// <summary>
        /// Clears only this struct copy; other copies still carry the same handle.
        /// </summary>
        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    JalvoLiaCorePINVOKE.CSharp_delete_IRankingManager(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IRankingManager obj)
        {
            return obj.swigCPtr;
        }

        public void init()
        {
            JalvoLiaCorePINVOKE.CSharp_IRankingManager_init(swigCPtr);
        }

        public void uninit()
        {
            JalvoLiaCorePINVOKE.CSharp_IRankingManager_uninit(swigCPtr);
        }

        public int query()
        {
            // The native int is returned unchanged, and no pending-exception check follows this
            // call.
            return JalvoLiaCorePINVOKE.CSharp_IRankingManager_query(swigCPtr);
        }

        public IIntKeyValueContainer getResult()
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRankingManager_getResult(swigCPtr);
            // Ownership false: the returned container is never deleted through this wrapper.
            return new IIntKeyValueContainer(cPtr, false);
        }

        public void registerListener(IRankingManagerLisenter pListener)
        {
            // A null listener is passed to native code as a zero pointer.
            JalvoLiaCorePINVOKE.CSharp_IRankingManager_registerListener(swigCPtr, IRankingManagerLisenter.getCPtr(pListener));
        }

        public void unregisterListener(IRankingManagerLisenter pListener)
        {
            JalvoLiaCorePINVOKE.CSharp_IRankingManager_unregisterListener(swigCPtr, IRankingManagerLisenter.getCPtr(pListener));
        }
    }
}
