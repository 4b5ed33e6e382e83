/*
 * Value-type wrapper over a native reference counter. add and dec return the native int result,
 * and get reads the current value. None of the three checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IRefCounter
    {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag used by SetNull before deleting the native counter.
        /// </summary>
        private bool swigCMemOwn;

        internal IRefCounter(IntPtr cPtr, bool cMemoryOwn)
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
        /// Clears only this struct copy, so other copies still point at the counter.
        /// </summary>
        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    JalvoLiaCorePINVOKE.CSharp_delete_IRefCounter(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IRefCounter obj)
        {
            return obj.swigCPtr;
        }

        public int add()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRefCounter_add(swigCPtr);
        }

        public int dec()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRefCounter_dec(swigCPtr);
        }

        public int get()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRefCounter_get(swigCPtr);
        }
    }
}
