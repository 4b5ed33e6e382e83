/*
 * Managed listener for redirect outcomes, with one virtual callback for success and one for
 * failure. The public constructor checks each callback separately by reflection and hands native
 * code a delegate only for the ones a subclass overrides. Native calls come in through the two
 * Swigdirector methods, which wrap the raw pointers in non-owning structs and dispatch to the
 * virtual methods. Dispose and the finalizer delete the owned native object at most once.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public class IRedirectListener : BaseListener
    {
        private HandleRef swigCPtr;
        private SwigDelegateIRedirectListener_0 swigDelegate0;
        /// <summary>
        /// Kept alongside swigDelegate0 so both callback delegates stay referenced; each remains
        /// null when its method is not overridden.
        /// </summary>
        private SwigDelegateIRedirectListener_1 swigDelegate1;

        /// <summary>
        /// The base class receives the upcast pointer while this class keeps the original.
        /// </summary>
        internal IRedirectListener(IntPtr cPtr, bool cMemoryOwn)
            : base(JalvoLiaCorePINVOKE.CSharp_IRedirectListener_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(null, cPtr);
        }

        public IRedirectListener()
            : this(JalvoLiaCorePINVOKE.CSharp_new_IRedirectListener(), true)
        {
            SwigDirectorConnect();
        }

        internal static HandleRef getCPtr(IRedirectListener obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IRedirectListener()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock stops a user Dispose and the finalizer from both deleting the native
            // object.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the delete so any later Dispose skips it.
                        swigCMemOwn = false;
                        JalvoLiaCorePINVOKE.CSharp_delete_IRedirectListener(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public virtual void onRedirectOk(IRedirect pRedirect, SAddress AgentAddress)
        {
            // Unlike the other listeners here, both callbacks always use the plain native entry,
            // whatever the runtime type.
            JalvoLiaCorePINVOKE.CSharp_IRedirectListener_onRedirectOk(swigCPtr, IRedirect.getCPtr(pRedirect), SAddress.getCPtr(AgentAddress));
            // Only onRedirectOk checks for a pending native exception after the call.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public virtual void onRedirectFail(IRedirect pRedirect, int Reserver)
        {
            JalvoLiaCorePINVOKE.CSharp_IRedirectListener_onRedirectFail(swigCPtr, IRedirect.getCPtr(pRedirect), Reserver);
        }

        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("onRedirectOk", swigMethodTypes0))
            {
                swigDelegate0 = new SwigDelegateIRedirectListener_0(SwigDirectoronRedirectOk);
            }
            if (SwigDerivedClassHasMethod("onRedirectFail", swigMethodTypes1))
            {
                swigDelegate1 = new SwigDelegateIRedirectListener_1(SwigDirectoronRedirectFail);
            }
            // The delegates are passed in order; a subclass overriding only onRedirectFail passes
            // null for the first and its delegate for the second.
            JalvoLiaCorePINVOKE.CSharp_IRedirectListener_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0, swigDelegate1);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            // True only when the method found is declared in a subclass of IRedirectListener, not
            // in the class itself.
            return methodInfo.DeclaringType.IsSubclassOf(typeof(IRedirectListener));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRedirectListener_0))]
        private void SwigDirectoronRedirectOk(IntPtr pObj, IntPtr pRedirect, IntPtr AgentAddress)
        {
            // Both the redirect and the address are wrapped with ownership false, so the callback
            // deletes neither.
            onRedirectOk(new IRedirect(pRedirect, false), new SAddress(AgentAddress, false));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRedirectListener_1))]
        private void SwigDirectoronRedirectFail(IntPtr pObj, IntPtr pRedirect, int Reserver)
        {
            onRedirectFail(new IRedirect(pRedirect, false), Reserver);
        }

        /// <summary>
        /// Must match onRedirectOk's parameter types exactly for the reflection lookup.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(IRedirect), typeof(SAddress) };
        /// <summary>
        /// Must match onRedirectFail's parameter types exactly for the reflection lookup.
        /// </summary>
        private static Type[] swigMethodTypes1 = new Type[] { typeof(IRedirect), typeof(int) };

        public delegate void SwigDelegateIRedirectListener_0(IntPtr pObj, IntPtr pRedirect, IntPtr AgentAddress);
        public delegate void SwigDelegateIRedirectListener_1(IntPtr pObj, IntPtr pRedirect, int Reserver);
    }
}
