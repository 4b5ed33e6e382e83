/*
 * Wraps a native property manager handle in a value type so managed code can initialize it,
 * request named property sets, read them back as string key-value containers and attach listeners.
 * Each method passes the stored handle to a native entry point. The use and getProp methods also
 * turn errors recorded by native code into managed exceptions. Containers handed back are built as
 * non-owning, so deleting them is left to the native manager.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IPropManager
    {
        /// <summary>
        /// Native pointer for this wrapper; a zero handle is what IsNull reports as null.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// True when this copy must delete the native object in SetNull.
        /// </summary>
        private bool swigCMemOwn;

        internal IPropManager(IntPtr cPtr, bool cMemoryOwn)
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
        /// Because this is a struct, SetNull only clears the copy it is called on; other copies
        /// keep the old handle and ownership flag.
        /// </summary>
        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    JalvoLiaCorePINVOKE.CSharp_delete_IPropManager(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IPropManager obj)
        {
            return obj.swigCPtr;
        }

        public void init()
        {
            JalvoLiaCorePINVOKE.CSharp_IPropManager_init(swigCPtr);
        }

        public void uninit()
        {
            JalvoLiaCorePINVOKE.CSharp_IPropManager_uninit(swigCPtr);
        }

        public int use(string PropName)
        {
            // Native code records an error instead of throwing across the boundary, so the pending
            // flag is checked here and the stored exception is rethrown.
            int ret = JalvoLiaCorePINVOKE.CSharp_IPropManager_use(swigCPtr, PropName);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public IStrKeyValueContainer getConfig()
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPropManager_getConfig(swigCPtr);
            // Passing false as the ownership argument means this wrapper never deletes the
            // container.
            return new IStrKeyValueContainer(cPtr, false);
        }

        public IStrKeyValueContainer getProp(string PropName)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPropManager_getProp(swigCPtr, PropName);
            IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void registerListener(IPropManagerListener pListener)
        {
            // getCPtr maps a null listener to a zero pointer, so null reaches native code as a
            // null pointer.
            JalvoLiaCorePINVOKE.CSharp_IPropManager_registerListener(swigCPtr, IPropManagerListener.getCPtr(pListener));
        }

        public void unregisterListener(IPropManagerListener pListener)
        {
            JalvoLiaCorePINVOKE.CSharp_IPropManager_unregisterListener(swigCPtr, IPropManagerListener.getCPtr(pListener));
        }
    }
}
