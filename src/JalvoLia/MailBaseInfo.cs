/*
 * Exposes a native mail record as properties, each reading or writing one native field through
 * JalvoLiaCorePINVOKE. Nothing is cached in managed memory, so every access crosses into native
 * code and sees the current native state. Instances are only created internally from a native
 * pointer with an explicit ownership flag. The enum-typed properties travel as int in both
 * directions. The string properties check for a pending native exception after every get and set,
 * while the int and enum properties do not.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    public struct MailBaseInfo {

        public HandleRef swigCPtr;
        private bool swigCMemOwn;

        /// <summary>
        /// The only constructor, with no copy constructor, so instances always come from native
        /// pointers obtained inside this assembly.
        /// </summary>
        internal MailBaseInfo(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull { get { return (swigCPtr.Handle == System.IntPtr.Zero); } }

        /// <summary>
        /// Deletes the native record only when this copy owns it, clearing the flag first, and
        /// zeroes the handle either way.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_MailBaseInfo(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }

        internal static HandleRef getCPtr(MailBaseInfo obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Reads and writes go directly to the native field, so two struct copies over the same
        /// address see each other's changes.
        /// </summary>
        public int Tag {
            get  {
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Tag_get(swigCPtr);
                return ret;
            }
            set  {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Tag_set(swigCPtr, value);
            }
        }

        public MailType Type {
            get 
            {
                // Any int from native code is accepted, including values with no named MailType
                // member.
                MailType ret = (MailType)JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Type_get(swigCPtr);
                return ret;
            }
            set
            {
                // Stored as the enum's underlying int.
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Type_set(swigCPtr, (int)value);
            }
        }

        public string Title {
            get {
                // A native exception raised during the read is rethrown before ret is returned.
                string ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Title_get(swigCPtr);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            set {
                // A native error raised while storing value is rethrown right after the call.
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Title_set(swigCPtr, value);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string Content {
            get {
                // Follows the same read-then-check sequence as Title.
                string ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Content_get(swigCPtr);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Content_set(swigCPtr, value);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string Item {
            get {
                string ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Item_get(swigCPtr);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            set {
                // Follows the same write-then-check sequence as Title.
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Item_set(swigCPtr, value);
                if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Gold, Coin, Exp and Power forward plain ints with no range or pending-exception checks.
        /// </summary>
        public int Gold {
            get {
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Gold_get(swigCPtr);
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Gold_set(swigCPtr, value);
            }
        }

        public int Coin {
            get {
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Coin_get(swigCPtr);
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Coin_set(swigCPtr, value);
            }
        }

        public int Exp {
            get {
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Exp_get(swigCPtr);
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Exp_set(swigCPtr, value);
            }
        }

        public int Power {
            get {
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Power_get(swigCPtr);
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_Power_set(swigCPtr, value);
            }
        }

        public int ReceiveTime {
            get
             {
                // The value is returned exactly as the native field holds it; no conversion is
                // applied here.
                int ret = JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_ReceiveTime_get(swigCPtr);
                return ret;
            }
            set {
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_ReceiveTime_set(swigCPtr, value);
            }
        }

        public MailState State {
            get 
            {
                // Cast like Type, so states outside the declared MailState members pass through
                // unchanged.
                MailState ret = (MailState)JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_State_get(swigCPtr);
                return ret;
            }
            set
            {
                // Stored as the enum's underlying int, with no check that value is a declared
                // member.
                JalvoLiaCorePINVOKE.CSharp_MailBaseInfo_State_set(swigCPtr, (int)value);
            }
        }

    }

}
