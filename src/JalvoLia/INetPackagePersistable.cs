/*
 * Wraps a native object that can load its state from a package and save its state into one. Both
 * calls pass the package handle, return the native bool result, and rethrow any exception the
 * native side left pending before returning. SetNull deletes the native object only when this copy
 * owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetPackagePersistable {
        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        internal INetPackagePersistable(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              if(swigCMemOwn) {
                JalvoLiaCorePINVOKE.CSharp_delete_INetPackagePersistable(swigCPtr);
                swigCMemOwn = false;
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(INetPackagePersistable obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// If a native exception is pending it is thrown here, and the bool result is discarded.
        /// </summary>
        public bool loadFromNetPackage(SWIGTYPE_p_INetPkg Package) {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetPackagePersistable_loadFromNetPackage(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(Package));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Follows the same pattern as loadFromNetPackage, so a pending native exception replaces
        /// the returned bool.
        /// </summary>
        public bool saveToNetPackage(SWIGTYPE_p_INetPkg Package) {
            bool ret = JalvoLiaCorePINVOKE.CSharp_INetPackagePersistable_saveToNetPackage(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(Package));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
