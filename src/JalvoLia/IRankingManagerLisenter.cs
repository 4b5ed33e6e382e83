/*
 * Managed listener for ranking-manager queries that a subclass customizes by overriding onQuery.
 * The public constructor uses reflection to decide whether to give native code a delegate for that
 * override. Native callbacks arrive in SwigDirectoronQuery, which wraps the manager pointer in a
 * non-owning struct and calls the virtual method. Dispose, also run by the finalizer, deletes the
 * owned native object at most once and then calls the base Dispose.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public class IRankingManagerLisenter : BaseListener
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Keeps the callback delegate referenced for as long as this object lives; null when
        /// onQuery is not overridden.
        /// </summary>
        private SwigDelegateIRankingManagerLisenter_0 swigDelegate0;

        /// <summary>
        /// The base class is given the upcast pointer; this class keeps the original one.
        /// </summary>
        internal IRankingManagerLisenter(IntPtr cPtr, bool cMemoryOwn)
            : base(JalvoLiaCorePINVOKE.CSharp_IRankingManagerLisenter_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(null, cPtr);
        }

        public IRankingManagerLisenter()
            : this(JalvoLiaCorePINVOKE.CSharp_new_IRankingManagerLisenter(), true)
        {
            SwigDirectorConnect();
        }

        internal static HandleRef getCPtr(IRankingManagerLisenter obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IRankingManagerLisenter()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Locking on the instance serializes concurrent Dispose calls, so only one can reach
            // the native delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before deleting, so a repeated Dispose finds the flag false and
                        // does not delete again.
                        swigCMemOwn = false;
                        JalvoLiaCorePINVOKE.CSharp_delete_IRankingManagerLisenter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public virtual void onQuery(IRankingManager pRankingManager)
        {
            // Picks the explicit-call native entry when a subclass declares onQuery, and the plain
            // entry otherwise.
            if (SwigDerivedClassHasMethod("onQuery", swigMethodTypes0))
            {
                JalvoLiaCorePINVOKE.CSharp_IRankingManagerLisenter_onQuerySwigExplicitIRankingManagerLisenter(swigCPtr, IRankingManager.getCPtr(pRankingManager));
            }
            else
            {
                JalvoLiaCorePINVOKE.CSharp_IRankingManagerLisenter_onQuery(swigCPtr, IRankingManager.getCPtr(pRankingManager));
            }
        }

        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("onQuery", swigMethodTypes0))
            {
                swigDelegate0 = new SwigDelegateIRankingManagerLisenter_0(SwigDirectoronQuery);
            }
            // If onQuery is not overridden, swigDelegate0 is still null and is passed as null.
            JalvoLiaCorePINVOKE.CSharp_IRankingManagerLisenter_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            // For example, a subclass RankView that overrides onQuery yields DeclaringType
            // RankView, so the result is true.
            return methodInfo.DeclaringType.IsSubclassOf(typeof(IRankingManagerLisenter));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIRankingManagerLisenter_0))]
        private void SwigDirectoronQuery(IntPtr pObj, IntPtr pRankingManager)
        {
            // Ownership false keeps the callback from deleting the native manager.
            onQuery(new IRankingManager(pRankingManager, false));
        }

        private static Type[] swigMethodTypes0 = new Type[] { typeof(IRankingManager) };

        public delegate void SwigDelegateIRankingManagerLisenter_0(IntPtr pObj, IntPtr pRankingManager);
    }
}
