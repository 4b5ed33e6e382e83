/*
 * Carries the outcome of a damage check in a native struct as the flags IsValid and DisableOnIMI.
 * Both flags are read and written through JalvoLiaCorePINVOKE on every access and are not cached
 * in the managed struct. SetNull frees the native object only for an owning copy.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 伤害公式检查结果
    /// <p>
    /// IsValid  - 是否有效
    /// DisableOnIMI - 在免疫魔法时触发免伤效果，伤害公式不能继续执行
    ///</p>
    /// </summary>
    public struct DamageCheckResult {
        public bool IsValid {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckResult_IsValid_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckResult_IsValid_get(swigCPtr);
                return ret;
            }
        }

        public bool DisableOnIMI {
            set {
                JalvoLiaCorePINVOKE.CSharp_DamageCheckResult_DisableOnIMI_set(swigCPtr, value);
            }
            get {
                bool ret = JalvoLiaCorePINVOKE.CSharp_DamageCheckResult_DisableOnIMI_get(swigCPtr);
                return ret;
            }
        }

        public HandleRef swigCPtr;
        /// <summary>
        /// Decides whether SetNull deletes the native result; each struct copy has its own flag.
        /// </summary>
        private bool swigCMemOwn;

        internal DamageCheckResult(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Ownership is cleared before the delete and the handle zeroed after, so IsNull stops any
        /// second delete from this copy.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                if(this.swigCMemOwn) {
                    this.swigCMemOwn = false;
                    JalvoLiaCorePINVOKE.CSharp_delete_DamageCheckResult(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        public void FreeCGH() {
        }

        internal static HandleRef getCPtr(DamageCheckResult obj) {
            return obj.swigCPtr;
        }
    }
}
