/*
 * Wraps a native numeric controller behind a value-type handle. Apart from the handle helpers,
 * each member forwards through JalvoLiaCorePINVOKE with the stored native pointer as its first
 * argument and returns either a plain value or a new wrapper around a pointer the native side
 * hands back. The public constructor allocates the native object and turns a pending native error
 * into a managed exception; the other members pass the handle on without checking it. Level,
 * quick-walk state, effects, listeners and a long run of named stat entries all live on the native
 * side, so the struct itself keeps no state but the pointer.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;
    using UnityEngine;

    /// <summary>
    /// Being a struct, assignment copies the HandleRef, so two copies reach the same native object.
    /// For example, after b = a; a.SetNull(), b.IsNull is still false and b's calls still go to
    /// that object. default(CCtrlerNumeric) starts with a zero handle.
    /// </summary>
    public struct CCtrlerNumeric {
        /// <summary>
        /// The only field: the native pointer, wrapped in a HandleRef whose wrapper argument is
        /// null in both assignments here, and passed to every native call below. It is public, so
        /// outside code can overwrite it directly.
        /// </summary>
        public HandleRef swigCPtr;

        /// <summary>
        /// Wraps a pointer that already exists. The public constructor chains here after
        /// allocating, and, being internal, it can be called from anywhere in the assembly that
        /// already holds a native pointer.
        /// </summary>
        internal CCtrlerNumeric(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Allocates the native controller from a name, a definition, an entity and a property
        /// container, each object passed as its native handle through its own getCPtr. It then
        /// chains to the internal constructor with the resulting pointer.
        /// </summary>
        public CCtrlerNumeric(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerNumeric(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
            // Native errors are recorded as pending rather than thrown through the call, so the
            // check runs here after the pointer is stored. If one is pending it is rethrown, and
            // the caller never receives the struct.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// True only when the pointer is IntPtr.Zero, as in default(CCtrlerNumeric) or after
        /// SetNull. No method below tests it: each passes swigCPtr to native code as it stands, so
        /// checking is left to the caller.
        /// </summary>
        public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

        /// <summary>
        /// Detaches only this copy by replacing the handle with a zero one. No native call is made,
        /// so the native object is not released here and other copies keep pointing at it.
        /// </summary>
        public void SetNull() {
            // Skips the reassignment when the handle is already zero, so a second call changes
            // nothing.
            if (!IsNull)
                swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Static, so a caller can pass any instance's handle into a native call, as copyFrom does
        /// with its argument. A default-valued struct yields a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(CCtrlerNumeric obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Asks native code for the base-controller pointer of this object and wraps it with false
        /// as the ownership argument. The wrapper is therefore built over a pointer the native side
        /// already holds, not over a new allocation.
        /// </summary>
        public CCustomCtrler getBase() {
          IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getBase(swigCPtr);
          CCustomCtrler ret = new CCustomCtrler(cPtr, false);
          return ret;
        }

        public NumericMainAttribute getMainAttribute() {
          // The native int is cast to the enum without validation, as C# enum casts never check
          // membership. If native code returns 2, the result is (NumericMainAttribute)2 whether or
          // not a named member has that value.
          NumericMainAttribute ret = (NumericMainAttribute)JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getMainAttribute(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Read from native code on every call; nothing is cached in the struct, so two calls can
        /// differ if native state changed between them.
        /// </summary>
        public float getMainAttributeValue() {
          float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getMainAttributeValue(swigCPtr);
          return ret;
        }

        public NumericEffectType getMainAttributeNumericEffectType() {
          // Same unchecked int-to-enum cast as getMainAttribute, so a value with no named
          // NumericEffectType member still comes back as that raw number.
          NumericEffectType ret = (NumericEffectType)JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getMainAttributeNumericEffectType(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Each call crosses into native code; the level is not mirrored on the managed side.
        /// </summary>
        public int getLevel() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getLevel(swigCPtr);
          return ret;
        }

        /// <summary>
        /// No range check is made here, so the int reaches native code exactly as given, zero and
        /// negative values included.
        /// </summary>
        public void setLevel(int Level) {
          JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_setLevel(swigCPtr, Level);
        }

        /// <summary>
        /// Wraps the effects pointer with false for ownership. A new wrapper is built on every
        /// call, so two calls give two wrappers over whatever pointer native code returns each
        /// time.
        /// </summary>
        public INumericEffects getEffects() {
          IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getEffects(swigCPtr);
          INumericEffects ret = new INumericEffects(cPtr, false);
          return ret;
        }

        public void copyFrom(CCtrlerNumeric pNumericCtrler) {
          // This controller's handle goes first and the source's second. The source is read
          // through getCPtr, so a default-valued or SetNull'd source sends a zero handle.
          JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_copyFrom(swigCPtr, CCtrlerNumeric.getCPtr(pNumericCtrler));
        }

        public bool getQuickWalkStatus() {
          // The getter and setter are separate native calls with different names; no value is
          // stored in the struct between them.
          bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getQuickWalkStatus(swigCPtr);
          return ret;
        }

        public void setQuickWalk(bool EnableQuickWalk) {
          // The bool is passed straight through; reading it back later means another native call
          // through getQuickWalkStatus.
          JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_setQuickWalk(swigCPtr, EnableQuickWalk);
        }

        public float getValueByType(NumericEffectType Type) {
          // The enum crosses the boundary as its underlying int: a member whose value is 3 arrives
          // as 3. A value with no named member is passed on the same way.
          float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_getValueByType(swigCPtr, (int)Type);
          return ret;
        }

        public void registerListener(INumericListener pListener) {
          // Native code receives only the listener's handle from INumericListener.getCPtr, not the
          // managed object.
          JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_registerListener(swigCPtr, INumericListener.getCPtr(pListener));
        }

        public void unregisterListener(INumericListener pListener) {
          // Takes the listener in the same form as registerListener, as its native handle through
          // INumericListener.getCPtr.
          JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_unregisterListener(swigCPtr, INumericListener.getCPtr(pListener));
        }

        /// <summary>
        /// The setter passes the value's native handle to native code. The getter builds a new
        /// wrapper with false for ownership around the pointer returned on each read. All the stat
        /// properties below follow this same get/set shape, each with its own pair of native
        /// functions.
        /// </summary>
        public StrKeyValueNumericMainAttribute MainAttribute {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MainAttribute_set(swigCPtr, StrKeyValueNumericMainAttribute.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MainAttribute_get(swigCPtr);
            StrKeyValueNumericMainAttribute ret = new StrKeyValueNumericMainAttribute(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Like the other float entries, it is read and written as a StrKeyValueFloat through
        /// native calls named after the property.
        /// </summary>
        public StrKeyValueFloat WalkRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_WalkRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_WalkRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// A Base-prefixed entry is reached through its own native get/set pair, separate from the
        /// pair used by WalkRate.
        /// </summary>
        public StrKeyValueFloat BaseWalkRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseWalkRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseWalkRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Each read is one native call that returns a fresh wrapper, so repeated reads in a loop
        /// cost one boundary crossing apiece.
        /// </summary>
        public StrKeyValueFloat HP {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HP_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HP_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Separate native member from HP, with its own accessor pair; this struct does nothing to
        /// relate the two.
        /// </summary>
        public StrKeyValueFloat BaseHP {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseHP_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseHP_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Restore entries come in a current and Base pair here as well, each pair independent of
        /// the HP entries above.
        /// </summary>
        public StrKeyValueFloat HPRestore {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPRestore_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPRestore_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseHPRestore {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseHPRestore_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseHPRestore_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Magic mirrors HP's layout here: a current entry, a Base entry, and a Restore/BaseRestore
        /// pair.
        /// </summary>
        public StrKeyValueFloat Magic {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Magic_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Magic_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseMagic {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagic_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagic_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat MagicRestore {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicRestore_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicRestore_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// MagicRestore has three entries in this struct: MagicRestore, BaseMagicRestore and
        /// InitialMagicRestore further down.
        /// </summary>
        public StrKeyValueFloat BaseMagicRestore {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagicRestore_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagicRestore_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Strength, Brains and Agility each have three entries here: current, Base and Boost, each
        /// reached through its own native pair.
        /// </summary>
        public StrKeyValueFloat Strength {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Strength_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Strength_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseStrength {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseStrength_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseStrength_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// The Boost entry is written and read independently; setting it here does not, on the
        /// managed side, change Strength or BaseStrength.
        /// </summary>
        public StrKeyValueFloat StrengthBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_StrengthBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_StrengthBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Same current, Base and Boost layout as Strength.
        /// </summary>
        public StrKeyValueFloat Brains {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Brains_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Brains_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseBrains {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseBrains_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseBrains_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BrainsBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BrainsBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BrainsBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Same current, Base and Boost layout as Strength and Brains.
        /// </summary>
        public StrKeyValueFloat Agility {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Agility_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_Agility_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseAgility {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAgility_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAgility_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat AgilityBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AgilityBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AgilityBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Unlike Strength, AttackSpeed has only a current and a Base entry in this struct.
        /// </summary>
        public StrKeyValueFloat AttackSpeed {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackSpeed_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackSpeed_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseAttackSpeed {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAttackSpeed_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAttackSpeed_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// AttackForce has four entries here: AttackForce, BaseAttackForce, AttackForceBoost and
        /// InitialAttackForce, each with its own native accessor pair.
        /// </summary>
        public StrKeyValueFloat AttackForce {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackForce_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackForce_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseAttackForce {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAttackForce_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseAttackForce_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// PhysicalDefense likewise has four: current, Base, PhysicalDefenseBoost and
        /// InitialPhysicalDefense.
        /// </summary>
        public StrKeyValueFloat PhysicalDefense {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_PhysicalDefense_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_PhysicalDefense_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BasePhysicalDefense {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BasePhysicalDefense_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BasePhysicalDefense_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// MagicDefense has only a current and a Base entry here.
        /// </summary>
        public StrKeyValueFloat MagicDefense {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicDefense_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicDefense_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BaseMagicDefense {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagicDefense_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BaseMagicDefense_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Addition and Factor entries for building damage are two separate native members with no
        /// link in this code.
        /// </summary>
        public StrKeyValueFloat BuildingDamageAddition {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BuildingDamageAddition_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BuildingDamageAddition_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat BuildingDamagedFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BuildingDamagedFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BuildingDamagedFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Rate, minimum and maximum are three independent entries.
        /// </summary>
        public StrKeyValueFloat BreakOutRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BreakOutRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BreakOutRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Nothing here checks that MinBreakOut stays at or below MaxBreakOut; each value goes to
        /// native code as given.
        /// </summary>
        public StrKeyValueFloat MinBreakOut {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MinBreakOut_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MinBreakOut_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat MaxBreakOut {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MaxBreakOut_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MaxBreakOut_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// One of three steal-rate entries, alongside MagicHPStealRate and SpecialHPStealRate, each
        /// with its own native accessor pair.
        /// </summary>
        public StrKeyValueFloat HPStealRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPStealRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPStealRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat MissRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MissRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MissRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Third of the four AttackForce entries, declared apart from the first two.
        /// </summary>
        public StrKeyValueFloat AttackForceBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackForceBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_AttackForceBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// The Boost entry for HP, reached through its own native pair like the Boost entries for
        /// Strength, Brains and Agility.
        /// </summary>
        public StrKeyValueFloat HPBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Third of the four PhysicalDefense entries.
        /// </summary>
        public StrKeyValueFloat PhysicalDefenseBoost {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_PhysicalDefenseBoost_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_PhysicalDefenseBoost_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat SpellStrength {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_SpellStrength_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_SpellStrength_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Second of the three steal-rate entries.
        /// </summary>
        public StrKeyValueFloat MagicHPStealRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicHPStealRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicHPStealRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Third of the three steal-rate entries.
        /// </summary>
        public StrKeyValueFloat SpecialHPStealRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_SpecialHPStealRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_SpecialHPStealRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat ThrowDamageRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_ThrowDamageRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_ThrowDamageRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat MultiAttackRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MultiAttackRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MultiAttackRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// The Initial entries are separate native members from both the current and Base values of
        /// the same stat.
        /// </summary>
        public StrKeyValueFloat InitialAttackForce {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialAttackForce_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialAttackForce_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat InitialPhysicalDefense {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialPhysicalDefense_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialPhysicalDefense_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Third of the three MagicRestore entries.
        /// </summary>
        public StrKeyValueFloat InitialMagicRestore {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialMagicRestore_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_InitialMagicRestore_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// The only int-valued entry in this struct: it uses StrKeyValueInt and
        /// StrKeyValueInt.getCPtr where every other stat uses a float or main-attribute type.
        /// </summary>
        public StrKeyValueInt MaxMagicWand {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MaxMagicWand_set(swigCPtr, StrKeyValueInt.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MaxMagicWand_get(swigCPtr);
            StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat ExpFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_ExpFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_ExpFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Defense factors for break-out and HP steal are separate entries from BreakOutRate and
        /// the steal rates.
        /// </summary>
        public StrKeyValueFloat BreakOutDefenseFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BreakOutDefenseFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_BreakOutDefenseFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        public StrKeyValueFloat HPStealDefenseFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPStealDefenseFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_HPStealDefenseFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Read and written like the other float entries; nothing here applies it to any damage
        /// value.
        /// </summary>
        public StrKeyValueFloat MagicDamageFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicDamageFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_MagicDamageFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// A plain float entry; no range check is made here on reads or writes.
        /// </summary>
        public StrKeyValueFloat OneHitKillRate {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_OneHitKillRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_OneHitKillRate_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Base and Factor for cooldown reduction are two independent entries, each with its own
        /// native pair.
        /// </summary>
        public StrKeyValueFloat CDReductionBase {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_CDReductionBase_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_CDReductionBase_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Last entry; its setter and getter follow the same pattern as every float property above.
        /// </summary>
        public StrKeyValueFloat CDReductionFactor {
          set {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_CDReductionFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
          } 
          get {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNumeric_CDReductionFactor_get(swigCPtr);
            StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
            return ret;
          } 
        }
    }
}
