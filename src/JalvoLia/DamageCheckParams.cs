/*
 * Holds the options for a damage check in a native struct. They are the damage type plus flags
 * that skip immunity, invincibility, invalid-state and can-attack checks. Every property read or
 * write goes straight to native memory through JalvoLiaCorePINVOKE. The managed struct therefore
 * carries only the handle and an ownership flag. Instances come from native code through the
 * internal constructor. SetNull deletes the native object only when this copy owns it.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 玩家战斗公式检查
    /// =====================================================
    /// DamageType : 伤害效果类型枚举
    ///
    /// IgnoreMagicImmunity : 忽略魔法免疫
    ///
    /// DisableDamageOnIMI  : 魔免检查 bool 是否有效
    ///
    /// IgnoreSpecialMagicImmunity : 忽略特殊魔法免疫检查
    ///
    /// IgnoreInvincible : 忽略无敌检查
    ///
    /// IgnoreInvalidState : 忽略无效状态检查
    ///
    /// IgnoreCanAttack : 忽略不可攻击检查
    /// </summary>
    public struct DamageCheckParams {
        /// <summary>
        /// EDamageType crosses as an int, so its numbering must match the native side.
        /// </summary>
        public EDamageType DamageType {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_DamageType_set(swigCPtr, (int)value);
            }
            get {
                EDamageType ret = (EDamageType)JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_DamageType_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// DamageOption has a flag with the same name, but it is a separate native field reached
        /// through a different entry point.
        /// </summary>
        public bool IgnoreMagicImmunity {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreMagicImmunity_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreMagicImmunity_get(swigCPtr);
                return ret;
            }
        }

        public bool DisableDamageOnIMI {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_DisableDamageOnIMI_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_DisableDamageOnIMI_get(swigCPtr);
                return ret;
            }
        }

        public bool IgnoreSpecialMagicImmunity {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreSpecialMagicImmunity_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreSpecialMagicImmunity_get(swigCPtr);
                return ret;
            }
        }

        public bool IgnoreInvincible {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreInvincible_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreInvincible_get(swigCPtr);
                return ret;
            }
        }

        public bool IgnoreInvalidState {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreInvalidState_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreInvalidState_get(swigCPtr);
                return ret;
            }
        }

        public bool IgnoreCanAttack {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreCanAttack_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckParams_IgnoreCanAttack_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Native address of the parameters; zero for a default struct and after SetNull.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// True only for copies that must delete the native parameters in SetNull.
        /// </summary>
        private bool swigCMemOwn;

        internal DamageCheckParams(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is dropped before the native delete and the handle zeroed after, so repeat
        /// calls on this copy are no-ops.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_DamageCheckParams(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        /// <summary>
        /// Returns the handle without checking IsNull, for passing these parameters to native
        /// calls.
        /// </summary>
        internal static HandleRef getCPtr(DamageCheckParams obj) {
            return obj.swigCPtr;
        }
    }
}
