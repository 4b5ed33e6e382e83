/*
 * Wraps a native redirect object. After init with a string config container and a network client,
 * redirect runs the request, and the getters expose its outcome: a result code, the platform id,
 * an agent address, self and server versions, a download location, a server list, a recommended
 * category and zone, and extension values. Listeners are told of success or failure through
 * IRedirectListener. Container getters return non-owning wrappers, while the address and version
 * getters pass true as the ownership argument.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{
    public struct IRedirect
    {
        public HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag; SetNull deletes the native object only when it is true.
        /// </summary>
        private bool swigCMemOwn;

        internal IRedirect(IntPtr cPtr, bool cMemoryOwn)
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
                    JalvoLiaCorePINVOKE.CSharp_delete_IRedirect(swigCPtr);
                    swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH()
        {
        }

        internal static HandleRef getCPtr(IRedirect obj)
        {
            return obj.swigCPtr;
        }

        public void init(IStrKeyValueContainer pConfig, INetClient pClientUdp)
        {
            // Both arguments travel as native handles taken from their own getCPtr methods.
            JalvoLiaCorePINVOKE.CSharp_IRedirect_init(swigCPtr, IStrKeyValueContainer.getCPtr(pConfig), INetClient.getCPtr(pClientUdp));
        }

        public void clear()
        {
            JalvoLiaCorePINVOKE.CSharp_IRedirect_clear(swigCPtr);
        }

        public void redirect()
        {
            JalvoLiaCorePINVOKE.CSharp_IRedirect_redirect(swigCPtr);
        }

        public ERedirectResult getRedirectResult()
        {
            // The cast does not validate: a native value outside ERedirectResult's named members
            // still becomes an enum holding that number.
            return (ERedirectResult)JalvoLiaCorePINVOKE.CSharp_IRedirect_getRedirectResult(swigCPtr);
        }

        public int getPlatformId()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRedirect_getPlatformId(swigCPtr);
        }

        public void setPlatformId(int PlatformId)
        {
            JalvoLiaCorePINVOKE.CSharp_IRedirect_setPlatformId(swigCPtr, PlatformId);
        }

        public bool isSucessed()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRedirect_isSucessed(swigCPtr);
        }

        public SAddress getAgentAddress()
        {
            // Passes true as the second argument, where the container getters below pass false.
            return new SAddress(JalvoLiaCorePINVOKE.CSharp_IRedirect_getAgentAddress(swigCPtr), true);
        }

        public CVersion getSelfVersion()
        {
            return new CVersion(JalvoLiaCorePINVOKE.CSharp_IRedirect_getSelfVersion(swigCPtr), true);
        }

        public CVersion getServerVersion()
        {
            return new CVersion(JalvoLiaCorePINVOKE.CSharp_IRedirect_getServerVersion(swigCPtr), true);
        }

        public string getDownloadURL()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRedirect_getDownloadURL(swigCPtr);
        }

        public IIntKeyValueContainer getServerList()
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRedirect_getServerList(swigCPtr);
            // Non-owning wrapper: the server list is never deleted through it.
            return new IIntKeyValueContainer(cPtr, false);
        }

        public int getRecommendServerCategory()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRedirect_getRecommendServerCategory(swigCPtr);
        }

        public int getRecommendServerZone()
        {
            return JalvoLiaCorePINVOKE.CSharp_IRedirect_getRecommendServerZone(swigCPtr);
        }

        public IStrKeyValueContainer getExtension()
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRedirect_getExtension(swigCPtr);
            // Ownership false, as with getServerList.
            return new IStrKeyValueContainer(cPtr, false);
        }

        public void registerListener(IRedirectListener pListener)
        {
            // A null listener becomes a zero pointer through getCPtr.
            JalvoLiaCorePINVOKE.CSharp_IRedirect_registerListener(swigCPtr, IRedirectListener.getCPtr(pListener));
        }

        public void unregisterListener(IRedirectListener pListener)
        {
            JalvoLiaCorePINVOKE.CSharp_IRedirect_unregisterListener(swigCPtr, IRedirectListener.getCPtr(pListener));
        }
    }
}
