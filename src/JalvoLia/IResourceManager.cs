/*
 * Loads and saves named resources through byte buffers. Managed subclasses customize this by
 * overriding load and save. Unlike the listener classes, it implements IDisposable itself and
 * keeps its own ownership flag. The public constructor creates the native object and registers
 * delegates only for the methods a subclass overrides. Native calls come back through the
 * Swigdirector methods, and the base implementations forward to native code and rethrow any
 * pending exception.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public class IResourceManager : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so subclasses can read the ownership flag; Dispose deletes the native object
        /// only while it is true.
        /// </summary>
        protected bool swigCMemOwn;
        private SwigDelegateIResourceManager_0 swigDelegate0;
        /// <summary>
        /// Both delegate fields keep their callbacks referenced for native code; each is null when
        /// the matching method is not overridden.
        /// </summary>
        private SwigDelegateIResourceManager_1 swigDelegate1;

        internal IResourceManager(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public IResourceManager()
            : this(JalvoLiaCorePINVOKE.CSharp_new_IResourceManager(), true)
        {
            SwigDirectorConnect();
        }

        private void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IResourceManager obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IResourceManager()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // Locking on the instance keeps a user Dispose and the finalizer from both deleting
            // the native object.
            lock (this)
            {
                FreeCGH();
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the delete so a second Dispose skips it.
                        swigCMemOwn = false;
                        JalvoLiaCorePINVOKE.CSharp_delete_IResourceManager(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public virtual void load(string Name, CByteBuffer pByteBuffer)
        {
            JalvoLiaCorePINVOKE.CSharp_IResourceManager_load(swigCPtr, Name, CByteBuffer.getCPtr(pByteBuffer));
            // A pending native error becomes a managed exception here rather than passing
            // silently.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public virtual void save(string Name, CByteBuffer pByteBuffer)
        {
            JalvoLiaCorePINVOKE.CSharp_IResourceManager_save(swigCPtr, Name, CByteBuffer.getCPtr(pByteBuffer));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
            {
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        private void SwigDirectorConnect()
        {
            // load and save are checked independently, so a subclass may override just one of
            // them.
            if (SwigDerivedClassHasMethod("load", swigMethodTypes0))
            {
                swigDelegate0 = new SwigDelegateIResourceManager_0(SwigDirectorload);
            }
            if (SwigDerivedClassHasMethod("save", swigMethodTypes1))
            {
                swigDelegate1 = new SwigDelegateIResourceManager_1(SwigDirectorsave);
            }
            // The delegates are passed in load, save order; a missing override is passed as null.
            JalvoLiaCorePINVOKE.CSharp_IResourceManager_director_connect(IntPtr.Zero, swigCPtr, swigDelegate0, swigDelegate1);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            // For example, a subclass that overrides only save returns true for save and false for
            // load, whose declaring type is IResourceManager itself.
            return methodInfo.DeclaringType.IsSubclassOf(typeof(IResourceManager));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIResourceManager_0))]
        private void SwigDirectorload(IntPtr pObj, string Name, IntPtr pByteBuffer)
        {
            // The buffer is wrapped with false as the ownership argument, as the other callbacks
            // here do for the native objects they receive.
            load(Name, new CByteBuffer(pByteBuffer, false));
        }

        [AOT.MonoPInvokeCallback(typeof(SwigDelegateIResourceManager_1))]
        private void SwigDirectorsave(IntPtr pObj, string Name, IntPtr pByteBuffer)
        {
            save(Name, new CByteBuffer(pByteBuffer, false));
        }

        /// <summary>
        /// The two signatures are identical, so the reflection lookups tell load and save apart
        /// only by method name.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(CByteBuffer) };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(CByteBuffer) };

        public delegate void SwigDelegateIResourceManager_0(IntPtr pObj, string Name, IntPtr pByteBuffer);
        public delegate void SwigDelegateIResourceManager_1(IntPtr pObj, string Name, IntPtr pByteBuffer);
    }
}
