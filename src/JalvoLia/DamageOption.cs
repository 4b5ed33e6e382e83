/*
 * Groups native on/off switches for damage calculation, such as break-out, miss, several HP-steal
 * rates, throw damage and one-hit kill. It also has its own IgnoreMagicImmunity flag. Each
 * property forwards to JalvoLiaCorePINVOKE, so values are not cached in the managed struct. Every
 * copy sharing the handle sees the same settings. Instances come from native code through the
 * internal constructor. SetNull deletes the native object only when this copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 伤害参数组合控制
    /// </summary>
    public struct DamageOption {
        public bool EnableBreakOut {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableBreakOut_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableBreakOut_get(swigCPtr);
                return ret;
            }
        }

        public bool EnableMiss {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableMiss_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableMiss_get(swigCPtr);
                return ret;
            }
        }

        public bool EnableHPSteal {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableHPSteal_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableHPSteal_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// This is a separate native field from DamageCheckParams.IgnoreMagicImmunity; setting one
        /// does not change the other.
        /// </summary>
        public bool IgnoreMagicImmunity {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_IgnoreMagicImmunity_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_IgnoreMagicImmunity_get(swigCPtr);
                return ret;
            }
        }

        public bool EnableMagicHPStealRate {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableMagicHPStealRate_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableMagicHPStealRate_get(swigCPtr);
                return ret;
            }
        }

        public bool EnableSpecialHPStealRate {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableSpecialHPStealRate_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableSpecialHPStealRate_get(swigCPtr);
                return ret;
            }
        }

        public bool EnableThrowDamageRate {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableThrowDamageRate_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnableThrowDamageRate_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// The property is spelled EnadleOneHitKillRate here and in its native entry points, so
        /// callers must use that spelling.
        /// </summary>
        public bool EnadleOneHitKillRate {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageOption_EnadleOneHitKillRate_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageOption_EnadleOneHitKillRate_get(swigCPtr);
                return ret;
            }
        }

        public HandleRef swigCPtr;
        /// <summary>
        /// Only an owning copy deletes the native options in SetNull.
        /// </summary>
        private bool swigCMemOwn;

        internal DamageOption(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is cleared before the native delete and the handle zeroed after, so a second
        /// call on this copy does nothing.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_DamageOption(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        /// <summary>
        /// Returns the raw handle without checking IsNull, for passing these options into native
        /// calls.
        /// </summary>
        internal static HandleRef getCPtr(DamageOption obj) {
            return obj.swigCPtr;
        }
    }
}
