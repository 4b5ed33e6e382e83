/*
 * Wraps native chat-sending options: a decoration type, a fight record id, and flags for
 * system-sent and notice messages. Each option is stored natively behind swigCPtr. No public
 * constructor is declared, so instances come from native code through the internal constructor.
 * reset() hands the reset of all options to native code. SetNull frees the native object only for
 * an owning copy.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 聊天框发送控制器
    /// </summary>
    public struct ChatSendOption {
        /// <summary>
        /// The enum is converted to and from int at the boundary, so ChatDecorateType numbering
        /// must match the native side.
        /// </summary>
        public ChatDecorateType ChatDecorateId {
            set {
                JalvoLiaCorePINVOKE.CSharp_ChatSendOption_ChatDecorateId_set(swigCPtr, (int)value);
            }
            get {
                ChatDecorateType ret = (ChatDecorateType)JalvoLiaCorePINVOKE.CSharp_ChatSendOption_ChatDecorateId_get(swigCPtr);
                return ret;
            }
        }

        public int fightRecordId {
            set {
                JalvoLiaCorePINVOKE.CSharp_ChatSendOption_fightRecordId_set(swigCPtr, value);
            }
            get {
                int ret = JalvoLiaCorePINVOKE.CSharp_ChatSendOption_fightRecordId_get(swigCPtr);
                return ret;
            }
        }

        public bool sendBySystem {
            set {
                JalvoLiaCorePINVOKE.CSharp_ChatSendOption_sendBySystem_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_ChatSendOption_sendBySystem_get(swigCPtr);
                return ret;
            }
        }

        public bool isNotice {
            set {
                JalvoLiaCorePINVOKE.CSharp_ChatSendOption_isNotice_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_ChatSendOption_isNotice_get(swigCPtr);
                return ret;
            }
        }

        public HandleRef swigCPtr;
        /// <summary>
        /// Only an owning copy deletes the native options in SetNull; each struct copy carries its
        /// own flag.
        /// </summary>
        private bool swigCMemOwn;

        internal ChatSendOption(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is cleared before the delete and the handle zeroed after, so a second call on
        /// this copy does nothing.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_ChatSendOption(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        internal static HandleRef getCPtr(ChatSendOption obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// 重置选项
        /// </summary>
        public void reset() {
          // The options live natively, so the reset is seen through every wrapper that holds the
          // same handle.
          JalvoLiaCorePINVOKE.CSharp_ChatSendOption_reset(swigCPtr);
        }
}
}
