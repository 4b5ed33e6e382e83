/*
 * Wraps a native listener for a client's connect, disconnect, send and receive events, and
 * forwards each call with the client's handle and, for data events, the raw buffer pointer. Unlike
 * the other wrappers here it keeps no ownership flag. The constructor ignores cMemoryOwn, and
 * SetNull only drops the handle, so the native listener is never deleted through this struct.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct INetClientListener {
        public HandleRef swigCPtr;

        internal INetClientListener(IntPtr cPtr, bool cMemoryOwn) {
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        public void SetNull() {
            if (!IsNull) {
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        internal static HandleRef getCPtr(INetClientListener obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// The connect and disconnect calls rethrow a pending native exception, but the send and
        /// receive calls below do not check for one.
        /// </summary>
        public void onNetClientConnected(INetClient Client, SWIGTYPE_p_int Reserve) {
            JalvoLiaCorePINVOKE.CSharp_INetClientListener_onNetClientConnected(swigCPtr, INetClient.getCPtr(Client), SWIGTYPE_p_int.getCPtr(Reserve));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void onNetClientDisconnected(INetClient Client, SWIGTYPE_p_int Reserve) {
            JalvoLiaCorePINVOKE.CSharp_INetClientListener_onNetClientDisconnected(swigCPtr, INetClient.getCPtr(Client), SWIGTYPE_p_int.getCPtr(Reserve));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// BufferSize is passed through as given next to the buffer pointer, and nothing here
        /// checks it against the buffer.
        /// </summary>
        public void onNetClientSend(INetClient Client, SWIGTYPE_p_unsigned_char Buffer, int BufferSize) {
            JalvoLiaCorePINVOKE.CSharp_INetClientListener_onNetClientSend(swigCPtr, INetClient.getCPtr(Client), SWIGTYPE_p_unsigned_char.getCPtr(Buffer), BufferSize);
        }

        public void onNetClientReceive(INetClient Client, SWIGTYPE_p_unsigned_char Buffer, int BufferSize) {
            JalvoLiaCorePINVOKE.CSharp_INetClientListener_onNetClientReceive(swigCPtr, INetClient.getCPtr(Client), SWIGTYPE_p_unsigned_char.getCPtr(Buffer), BufferSize);
        }

    }

}
