/*
 * Value-type wrapper over a native relation library manager. init and uninit bracket its use, and
 * getRelationLibrary returns a non-owning library wrapper for a file name. Errors recorded during
 * that lookup are rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IRelationLibraryManager
    {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag consulted by SetNull before deleting the native manager.
        /// </summary>
        private bool swigCMemOwn;

        internal IRelationLibraryManager(IntPtr cPtr, bool cMemoryOwn)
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
        /// Affects only this struct copy; other copies keep the handle.
        /// </summary>
        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    JalvoLiaCorePINVOKE.CSharp_delete_IRelationLibraryManager(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IRelationLibraryManager obj)
        {
            return obj.swigCPtr;
        }

        public void init()
        {
            JalvoLiaCorePINVOKE.CSharp_IRelationLibraryManager_init(swigCPtr);
        }

        public void uninit()
        {
            JalvoLiaCorePINVOKE.CSharp_IRelationLibraryManager_uninit(swigCPtr);
        }

        public IRelationLibrary getRelationLibrary(string FileName)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRelationLibraryManager_getRelationLibrary(swigCPtr, FileName);
            // Ownership false, so the library is never deleted through this wrapper.
            IRelationLibrary ret = new IRelationLibrary(cPtr, false);
            // The pending flag is checked after the wrapper is built, so a recorded native error
            // throws instead of returning it.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
