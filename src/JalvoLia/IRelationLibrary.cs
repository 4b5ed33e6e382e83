/*
 * Value-type wrapper over a native relation library. It looks up a master by name, or the masters
 * linked to a slave name. Both lookups return non-owning wrappers, and errors recorded by native
 * code are rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IRelationLibrary
    {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag consulted by SetNull before deleting the native library.
        /// </summary>
        private bool swigCMemOwn;

        internal IRelationLibrary(IntPtr cPtr, bool cMemoryOwn)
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

        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    JalvoLiaCorePINVOKE.CSharp_delete_IRelationLibrary(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IRelationLibrary obj)
        {
            return obj.swigCPtr;
        }

        public IMaster getMasterByName(string Name)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRelationLibrary_getMasterByName(swigCPtr, Name);
            // The wrapper is built before the pending check, so on error it is discarded and the
            // exception is thrown instead.
            IMaster ret = new IMaster(cPtr, false);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public IMasters getLinkedMastersBySlaveName(string Name)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRelationLibrary_getLinkedMastersBySlaveName(swigCPtr, Name);
            // Ownership false: the returned collection is never deleted through this wrapper.
            IMasters ret = new IMasters(cPtr, false);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
