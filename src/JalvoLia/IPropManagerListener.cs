/*
 * Lets managed code receive property-manager callbacks by subclassing and overriding onUse. The
 * public constructor creates the native listener and then checks by reflection whether the runtime
 * type overrides onUse. If it does, native code gets a delegate that routes callbacks to
 * SwigDirectoronUse, which wraps the raw pointers and calls the virtual method. Calling onUse on
 * the base class forwards to a native implementation. Dispose and the finalizer delete the native
 * object at most once, and only when it is owned.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public class IPropManagerListener : BaseListener
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Held in a field so the delegate given to native code stays referenced and is not
        /// collected while native code may still call it; it stays null when onUse is not
        /// overridden.
        /// </summary>
        private SwigDelegateIPropManagerListener_0 swigDelegate0;

        /// <summary>
        /// The base receives the pointer converted by the native upcast function, while this class
        /// keeps the original pointer for its own calls.
        /// </summary>
        internal IPropManagerListener(IntPtr cPtr, bool cMemoryOwn)
            : base(JalvoLiaCorePINVOKE.CSharp_IPropManagerListener_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(null, cPtr);
        }

        public IPropManagerListener()
            : this(JalvoLiaCorePINVOKE.CSharp_new_IPropManagerListener(), true)
        {
            SwigDirectorConnect();
        }

        internal static HandleRef getCPtr(IPropManagerListener obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IPropManagerListener()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Locking on the instance serializes a user Dispose and the finalizer, so only one of
            // them can reach the native delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The inherited ownership flag is cleared before the delete, so a second
                    // Dispose skips it and only zeroes the handle.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        JalvoLiaCorePINVOKE.CSharp_delete_IPropManagerListener(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public virtual void onUse(IPropManager pPropManager, int ErrorCode, string PropName)
        {
            // When a subclass overrides onUse, the native entry with the explicit-call name is
            // used; otherwise the plain entry is used.
            if (SwigDerivedClassHasMethod("onUse", swigMethodTypes0))
            {
                JalvoLiaCorePINVOKE.CSharp_IPropManagerListener_onUseSwigExplicitIPropManagerListener(swigCPtr, IPropManager.getCPtr(pPropManager), ErrorCode, PropName);
            }
            else
            {
                JalvoLiaCorePINVOKE.CSharp_IPropManagerListener_onUse(swigCPtr, IPropManager.getCPtr(pPropManager), ErrorCode, PropName);
            }
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("onUse", swigMethodTypes0))
            {
                swigDelegate0 = new SwigDelegateIPropManagerListener_0(SwigDirectoronUse);
            }
            JalvoLiaCorePINVOKE.CSharp_IPropManagerListener_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            // True only when the matching method is declared in a subclass; for a plain
            // IPropManagerListener the declaring type is the class itself, and IsSubclassOf
            // returns false for the same type.
            return methodInfo.DeclaringType.IsSubclassOf(typeof(IPropManagerListener));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIPropManagerListener_0))]
        private void SwigDirectoronUse(IntPtr pObj, IntPtr pPropManager, int ErrorCode, string PropName)
        {
            // The manager struct is built with ownership false, so the callback never deletes the
            // native manager it is handed.
            onUse(new IPropManager(pPropManager, false), ErrorCode, PropName);
        }

        /// <summary>
        /// Must match onUse's parameter types exactly, or the reflection lookup in
        /// SwigDerivedClassHasMethod finds no method.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(IPropManager), typeof(int), typeof(string) };

        public delegate void SwigDelegateIPropManagerListener_0(IntPtr pObj, IntPtr pPropManager, int ErrorCode, string PropName);
    }
}
