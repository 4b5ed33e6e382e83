/*
 * Exposes a native actor controller to C# as a value type that holds only a native pointer. Each
 * query, action and property passes that pointer to a matching JalvoLiaCorePINVOKE entry point, so
 * no actor data lives on the managed side. The public constructor creates a native actor. The
 * internal constructor wraps a pointer obtained elsewhere, and getCPtr hands the pointer back out
 * when an actor is passed as an argument. Results come back as plain values, enum casts, or new
 * wrappers around returned pointers. After calls that take a constructor argument set, a CVector3
 * or a params object, a pending native error is rethrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

/// <summary>
/// Because this is a struct, assigning or passing it copies the HandleRef, so every copy refers to
/// the same native actor. default(CCtrlerCustomActor) carries a zero handle and reports IsNull as
/// true.
/// </summary>
public struct CCtrlerCustomActor {
  /// <summary>
  /// The HandleRef's wrapper slot is null, so the handle keeps no managed object alive during
  /// interop calls and only carries the raw pointer. The field is public and writable, so any
  /// holder of a copy can repoint that copy.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Wraps a pointer that came back from another native call. Passing IntPtr.Zero gives an instance
  /// whose IsNull is true, and later calls on it hand a zero pointer to the native side.
  /// </summary>
  internal CCtrlerCustomActor(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native factory builds the actor from the name and the three handles, and the returned
  /// pointer goes through the internal constructor. The check afterwards turns an error recorded
  /// natively during creation into a thrown exception. In that case the caller never receives the
  /// struct.
  /// </summary>
  public CCtrlerCustomActor(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerCustomActor(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares the pointer with zero and nothing more. A nonzero pointer still reports false here,
  /// whatever state the native object it points to is in.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Clears the handle in this copy only; other copies made earlier keep the old pointer. No native
  /// call is made, so this does not release or alter the native actor.
  /// </summary>
  public void SetNull() {
    if (!IsNull) swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Lets overloads here and other wrappers pass an actor into native calls as its raw handle; for
  /// a default or nulled struct it yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CCtrlerCustomActor obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new CCustomCtrler with false as the second argument.
  /// This is the slot this struct's own internal constructor calls cMemoryOwn, so the wrapper is
  /// marked as not owning the pointer. The pointer is not tested for zero.
  /// </summary>
  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as getBase: the native pointer is wrapped with false and returned without a zero
  /// check.
  /// </summary>
  public SWIGTYPE_p_MelveLor__CCtrlerUnionManager getUnionManagerCtrler() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getUnionManagerCtrler(swigCPtr);
    SWIGTYPE_p_MelveLor__CCtrlerUnionManager ret = new SWIGTYPE_p_MelveLor__CCtrlerUnionManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the getBase pattern; repeated calls return separate wrapper instances over whatever
  /// pointer the native getter yields.
  /// </summary>
  public CCtrlerNode getNodeCtrler() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getNodeCtrler(swigCPtr);
    CCtrlerNode ret = new CCtrlerNode(cPtr, false);
    return ret;
  }

  public CCtrlerAvatar getAvatarCtrler() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getAvatarCtrler(swigCPtr);
    CCtrlerAvatar ret = new CCtrlerAvatar(cPtr, false);
    return ret;
  }

  public CCtrlerNumeric getNumericCtrler() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getNumericCtrler(swigCPtr);
    CCtrlerNumeric ret = new CCtrlerNumeric(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the target's handle is sent, so any copy of the target struct works. This overload,
  /// unlike the two below, runs no pending-exception check after the call.
  /// </summary>
  public bool inShotRange(CCtrlerCustomActor pTarget, float ShotRange) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_inShotRange__SWIG_0(swigCPtr, CCtrlerCustomActor.getCPtr(pTarget), ShotRange);
    return ret;
  }

  /// <summary>
  /// Adds a position argument sent as a CVector3 handle. As with every CVector3 call here, the
  /// pending-exception check runs after the native call returns, and an error the native side
  /// recorded is thrown before the bool is returned.
  /// </summary>
  public bool inShotRange(CCtrlerCustomActor pTarget, CVector3 Pos, float ShotRange) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_inShotRange__SWIG_1(swigCPtr, CCtrlerCustomActor.getCPtr(pTarget), CVector3.getCPtr(Pos), ShotRange);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Describes the target only by a radius and a position, so no target actor wrapper is needed;
  /// the position again triggers the pending-exception check.
  /// </summary>
  public bool inShotRange(float TargetRadius, CVector3 TargetPos, float ShotRange) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_inShotRange__SWIG_2(swigCPtr, TargetRadius, CVector3.getCPtr(TargetPos), ShotRange);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to ActorState without validation. For example, a native value
  /// of 7 with no matching member still comes back as (ActorState)7 rather than failing.
  /// </summary>
  public ActorState getState() {
    ActorState ret = (ActorState)JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the enum as its underlying int. The State property further down uses separate native
  /// entry points and a wrapper type rather than the enum.
  /// </summary>
  public void setState(ActorState _State) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_setState(swigCPtr, (int)_State);
  }

  public bool isValidState() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_isValidState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new IEntity wrapper built with false around the native pointer; the pointer is not
  /// checked for zero before wrapping.
  /// </summary>
  public IEntity getOwnerEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getOwnerEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the entity's handle; the IEntity object itself is not held on the managed side
  /// after the call.
  /// </summary>
  public void setOwnerEntity(IEntity pOwnerEntity) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_setOwnerEntity(swigCPtr, IEntity.getCPtr(pOwnerEntity));
  }

  /// <summary>
  /// This is the one query in this struct that returns double; the other numeric queries return
  /// float or int, so callers storing it in a float narrow it.
  /// </summary>
  public double getAssistAttackDuration() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getAssistAttackDuration(swigCPtr);
    return ret;
  }

  public float getMaxAIAttackRange() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getMaxAIAttackRange(swigCPtr);
    return ret;
  }

  public float getTotalMagic() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getTotalMagic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The check and the deduction in costMagic are separate native calls. A caller that checks and
  /// then costs makes two calls, and nothing here stops costMagic from running after isMagicEnough
  /// returned false.
  /// </summary>
  public bool isMagicEnough(float _Magic) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_isMagicEnough(swigCPtr, _Magic);
    return ret;
  }

  public void costMagic(float _Magic) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_costMagic(swigCPtr, _Magic);
  }

  public bool isBuilding() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_isBuilding(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the union as a raw int. The Union property further down is a StrKeyValueInt wrapper, and
  /// this code does not convert between the two.
  /// </summary>
  public bool isVisible(int _Union) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_isVisible__SWIG_0(swigCPtr, _Union);
    return ret;
  }

  /// <summary>
  /// Takes the looking actor instead of a union and sends only its handle; like the int overload,
  /// no pending-exception check follows.
  /// </summary>
  public bool isVisible(CCtrlerCustomActor pLookerActorCtrler) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_isVisible__SWIG_1(swigCPtr, CCtrlerCustomActor.getCPtr(pLookerActorCtrler));
    return ret;
  }

  public float getHPRate() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getHPRate(swigCPtr);
    return ret;
  }

  public float getMagicRate() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getMagicRate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the pointer getters, the result is wrapped with true rather than false. Each call
  /// therefore yields its own CVector3 object instead of a view shared with other calls.
  /// </summary>
  public CVector3 getFirePos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getFirePos(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same wrapping as getFirePos; a new CVector3 per call.
  /// </summary>
  public CVector3 getHitPos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getHitPos(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// StartPos goes over as a CVector3 handle, so this call is followed by the pending-exception
  /// check.
  /// </summary>
  public float calcHitDistance(CVector3 StartPos) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_calcHitDistance(swigCPtr, CVector3.getCPtr(StartPos));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value; any int cast to ActorCollectPointType is passed through
  /// unchanged.
  /// </summary>
  public float getCollectPoint(ActorCollectPointType CollectPointType) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getCollectPoint(swigCPtr, (int)CollectPointType);
    return ret;
  }

  /// <summary>
  /// The DamageResult is built with true from the native return value before the pending check
  /// runs. If native code flagged an error, that new wrapper is dropped when the exception is
  /// thrown and never reaches the caller.
  /// </summary>
  public DamageResult calcDamage(DamageParams Params) {
    DamageResult ret = new DamageResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_calcDamage(swigCPtr, DamageParams.getCPtr(Params)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The params-object overload, and the only checkDamage overload that runs the pending-exception
  /// check. The flag overloads below skip it.
  /// </summary>
  public DamageCheckResult checkDamage(DamageCheckParams Params) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_0(swigCPtr, DamageCheckParams.getCPtr(Params)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seven flag overloads follow, each calling its own native entry point with one trailing flag
  /// fewer than the previous one, down to DamageType alone. Defaults for omitted flags are applied
  /// natively, not by one C# overload forwarding to another.
  /// </summary>
  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity, bool DisableDamageOnIMI, bool IgnoreSpecialMagicImmunity, bool IgnoreInvincible, bool IgnoreInvalidState, bool IgnoreCanAttack) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_1(swigCPtr, (int)DamageType, IgnoreMagicImmunity, DisableDamageOnIMI, IgnoreSpecialMagicImmunity, IgnoreInvincible, IgnoreInvalidState, IgnoreCanAttack), true);
    return ret;
  }

  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity, bool DisableDamageOnIMI, bool IgnoreSpecialMagicImmunity, bool IgnoreInvincible, bool IgnoreInvalidState) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_2(swigCPtr, (int)DamageType, IgnoreMagicImmunity, DisableDamageOnIMI, IgnoreSpecialMagicImmunity, IgnoreInvincible, IgnoreInvalidState), true);
    return ret;
  }

  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity, bool DisableDamageOnIMI, bool IgnoreSpecialMagicImmunity, bool IgnoreInvincible) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_3(swigCPtr, (int)DamageType, IgnoreMagicImmunity, DisableDamageOnIMI, IgnoreSpecialMagicImmunity, IgnoreInvincible), true);
    return ret;
  }

  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity, bool DisableDamageOnIMI, bool IgnoreSpecialMagicImmunity) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_4(swigCPtr, (int)DamageType, IgnoreMagicImmunity, DisableDamageOnIMI, IgnoreSpecialMagicImmunity), true);
    return ret;
  }

  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity, bool DisableDamageOnIMI) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_5(swigCPtr, (int)DamageType, IgnoreMagicImmunity, DisableDamageOnIMI), true);
    return ret;
  }

  /// <summary>
  /// For example, checkDamage(type, true) reaches the two-argument entry point with
  /// IgnoreMagicImmunity true. The flags from DisableDamageOnIMI to IgnoreCanAttack are not sent at
  /// all.
  /// </summary>
  public DamageCheckResult checkDamage(EDamageType DamageType, bool IgnoreMagicImmunity) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_6(swigCPtr, (int)DamageType, IgnoreMagicImmunity), true);
    return ret;
  }

  public DamageCheckResult checkDamage(EDamageType DamageType) {
    DamageCheckResult ret = new DamageCheckResult(JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkDamage__SWIG_7(swigCPtr, (int)DamageType), true);
    return ret;
  }

  /// <summary>
  /// Two overloads with separate entry points; the parameterless one does not pass a C# default for
  /// IgnoreCanAttack.
  /// </summary>
  public bool checkTreat(bool IgnoreCanAttack) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkTreat__SWIG_0(swigCPtr, IgnoreCanAttack);
    return ret;
  }

  public bool checkTreat() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkTreat__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the position as a CVector3 handle, then rethrows any error the native side recorded for
  /// the call.
  /// </summary>
  public void flash(CVector3 Pos) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_flash(swigCPtr, CVector3.getCPtr(Pos));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper with false, built the same way as getOwnerEntity; the parent and owner are
  /// read through different native entry points.
  /// </summary>
  public IEntity getParentEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getParentEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public void setParentEntity(IEntity pParentEntity) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_setParentEntity(swigCPtr, IEntity.getCPtr(pParentEntity));
  }

  /// <summary>
  /// Takes the attacking entity's handle and returns a float computed natively. checkLastAttack
  /// below is an independent call with the same argument, not built on this one.
  /// </summary>
  public float calcLastAttackHP(IEntity pAttackEntity) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_calcLastAttackHP(swigCPtr, IEntity.getCPtr(pAttackEntity));
    return ret;
  }

  public bool checkLastAttack(IEntity pAttackEntity) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_checkLastAttack(swigCPtr, IEntity.getCPtr(pAttackEntity));
    return ret;
  }

  public float getEHP() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getEHP(swigCPtr);
    return ret;
  }

  public float getDPS() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getDPS(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native int result. The one-argument overload calls a different entry point rather
  /// than supplying NeedIncomeRate from C#.
  /// </summary>
  public int addExp(int _Exp, bool NeedIncomeRate) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_addExp__SWIG_0(swigCPtr, _Exp, NeedIncomeRate);
    return ret;
  }

  public int addExp(int _Exp) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_addExp__SWIG_1(swigCPtr, _Exp);
    return ret;
  }

  /// <summary>
  /// The clone getters here are read-only queries. The IsClone and AutoRemoveDelay properties
  /// further down go through their own native entry points.
  /// </summary>
  public int getCloneAutoRemoveDelay() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getCloneAutoRemoveDelay(swigCPtr);
    return ret;
  }

  /// <summary>
  /// String results come back directly from the native call; an empty result is passed to the
  /// caller as returned.
  /// </summary>
  public string getCloneDyingEffect() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getCloneDyingEffect(swigCPtr);
    return ret;
  }

  public string getCloneDyingSound() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getCloneDyingSound(swigCPtr);
    return ret;
  }

  public string getCloneRebornEffect() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getCloneRebornEffect(swigCPtr);
    return ret;
  }

  public float getBlockCDTime() {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getBlockCDTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// AttackRange is sent as given; no range check is made on the managed side, so negative or zero
  /// values reach native code unchanged.
  /// </summary>
  public float calcAttackCloseDistance(float AttackRange) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_calcAttackCloseDistance(swigCPtr, AttackRange);
    return ret;
  }

  /// <summary>
  /// Returns an int from a native query. BaseThreat and ThreatDelta further down are separate
  /// wrapped fields.
  /// </summary>
  public int getThreat() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getThreat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning IEntity wrapper over the native pointer; setFireLockTarget below sends just a
  /// handle, so a default IEntity passes a zero handle.
  /// </summary>
  public IEntity getFireLockTarget() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getFireLockTarget(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public void setFireLockTarget(IEntity pFireLockTarget) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_setFireLockTarget(swigCPtr, IEntity.getCPtr(pFireLockTarget));
  }

  public bool canThink() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_canThink(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the call, so unnamed numeric values of ActorDamageFactorType are
  /// forwarded as-is.
  /// </summary>
  public float getNumericByDamageFactorType(ActorDamageFactorType Type) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_getNumericByDamageFactorType(swigCPtr, (int)Type);
    return ret;
  }

  /// <summary>
  /// Setter only; this struct has no matching getter for the player base-info controller.
  /// </summary>
  public void setCustomPlayerBaseInfoCtrler(CCtrlerCustomPlayerBaseInfo pCustomPlayerBaseInfoCtrler) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_setCustomPlayerBaseInfoCtrler(swigCPtr, CCtrlerCustomPlayerBaseInfo.getCPtr(pCustomPlayerBaseInfoCtrler));
  }

  /// <summary>
  /// Every property from here down has this shape. The setter passes the value's handle to a native
  /// setter, and the getter wraps the returned pointer in a new StrKeyValue wrapper with false.
  /// Reading UserId twice gives two wrapper instances. No property runs the pending-exception
  /// check.
  /// </summary>
  public StrKeyValueInt UserId {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_UserId_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_UserId_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Exp as a wrapped field; addExp above is a separate native call that returns an int rather than
  /// writing through this wrapper in C#.
  /// </summary>
  public StrKeyValueInt Exp {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Exp_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Exp_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Level {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Level_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Level_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The actor's union as a wrapped int field. isVisible(int) takes a raw int, and callers convert
  /// between the two themselves.
  /// </summary>
  public StrKeyValueInt Union {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Union_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Union_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Radius is a float wrapper. inShotRange's TargetRadius overload takes a raw float instead of
  /// reading this property.
  /// </summary>
  public StrKeyValueFloat Radius {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Radius_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Radius_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat LookRange {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_LookRange_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_LookRange_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool CanAttack {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CanAttack_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CanAttack_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt OfferedSoul {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_OfferedSoul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_OfferedSoul_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString Tag {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Tag_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Tag_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt AutoRemoveDelay {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AutoRemoveDelay_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AutoRemoveDelay_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt EasyInterval {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EasyInterval_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EasyInterval_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt BaseThreat {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_BaseThreat_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_BaseThreat_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// HP is a float wrapper, while DamageHPCache further down is an int wrapper; getHPRate and
  /// getEHP are separate native queries.
  /// </summary>
  public StrKeyValueFloat HP {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_HP_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_HP_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Magic and ExtraMagic are two separate wrapped fields, each with its own getter and setter
  /// entry points.
  /// </summary>
  public StrKeyValueFloat Magic {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Magic_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Magic_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat ExtraMagic {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_ExtraMagic_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_ExtraMagic_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A second route to the actor's state through a StrKeyValueActorState wrapper. getState and
  /// setState exchange the state as a bare int cast to ActorState.
  /// </summary>
  public StrKeyValueActorState State {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_State_set(swigCPtr, StrKeyValueActorState.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_State_get(swigCPtr);
      StrKeyValueActorState ret = new StrKeyValueActorState(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Several strings in one wrapper, unlike the single-string fields such as Tag.
  /// </summary>
  public StrKeyValueStrings DefaultBuff {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefaultBuff_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefaultBuff_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt KilledAwardExp {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardExp_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardExp_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt KilledAwardSoul {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardSoul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardSoul_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueActorFamily Family {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Family_set(swigCPtr, StrKeyValueActorFamily.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Family_get(swigCPtr);
      StrKeyValueActorFamily ret = new StrKeyValueActorFamily(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool IsAutoRemove {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsAutoRemove_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsAutoRemove_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The property names match the native entry point names character for character. Renaming the C#
  /// property alone leaves the native symbol unchanged, while renaming the entry point breaks this
  /// call.
  /// </summary>
  public StrKeyValueVector3 NextDestation {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NextDestation_set(swigCPtr, StrKeyValueVector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NextDestation_get(swigCPtr);
      StrKeyValueVector3 ret = new StrKeyValueVector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same spelling rule as NextDestation; both destinations are StrKeyValueVector3 wrappers with
  /// separate native entry points.
  /// </summary>
  public StrKeyValueVector3 FinalDestation {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_FinalDestation_set(swigCPtr, StrKeyValueVector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_FinalDestation_get(swigCPtr);
      StrKeyValueVector3 ret = new StrKeyValueVector3(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Reborns {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Reborns_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Reborns_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Deads {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Deads_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Deads_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Holds several floats in one wrapper. getCollectPoint reads one of them by
  /// ActorCollectPointType through its own native call.
  /// </summary>
  public StrKeyValueFloats CollectPoint {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPoint_set(swigCPtr, StrKeyValueFloats.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPoint_get(swigCPtr);
      StrKeyValueFloats ret = new StrKeyValueFloats(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt AssistAttacks {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AssistAttacks_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AssistAttacks_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt AntiInvisibilityCounter {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AntiInvisibilityCounter_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AntiInvisibilityCounter_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Several ints in one wrapper, distinct from BaseThreat and from the int that getThreat returns.
  /// </summary>
  public StrKeyValueInts ThreatDelta {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_ThreatDelta_set(swigCPtr, StrKeyValueInts.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_ThreatDelta_get(swigCPtr);
      StrKeyValueInts ret = new StrKeyValueInts(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat SightRange {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_SightRange_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_SightRange_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString AttackLink {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AttackLink_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_AttackLink_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Wrapped in a dedicated StrKeyValueActorDefenseMode type, like Family and State, rather than a
  /// plain int wrapper.
  /// </summary>
  public StrKeyValueActorDefenseMode DefenseMode {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefenseMode_set(swigCPtr, StrKeyValueActorDefenseMode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefenseMode_get(swigCPtr);
      StrKeyValueActorDefenseMode ret = new StrKeyValueActorDefenseMode(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt MaxLevel {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_MaxLevel_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_MaxLevel_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat NearRange {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NearRange_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NearRange_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt KilledAwardExtraSoul {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardExtraSoul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledAwardExtraSoul_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat CollectRange {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectRange_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectRange_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool EnableAutoAttackAI {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableAutoAttackAI_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableAutoAttackAI_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// EnableKillCollectPoint and EnableDeadCollectPoint are two independent bool fields; setting one
  /// does not touch the other on the managed side.
  /// </summary>
  public StrKeyValueBool EnableKillCollectPoint {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableKillCollectPoint_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableKillCollectPoint_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool EnableDeadCollectPoint {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableDeadCollectPoint_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableDeadCollectPoint_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Three separate int counters: CollectPointHeroKills, CollectPointOtherKills and
  /// CollectPointDeads. Each has its own native getter and setter.
  /// </summary>
  public StrKeyValueInt CollectPointHeroKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointHeroKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointHeroKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt CollectPointOtherKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointOtherKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointOtherKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt CollectPointDeads {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointDeads_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_CollectPointDeads_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool EnemyNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnemyNotVisible_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnemyNotVisible_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// DamageHPCache is an int wrapper even though HP is a float wrapper, so values moved between
  /// them go through a conversion the caller chooses.
  /// </summary>
  public StrKeyValueInt DamageHPCache {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DamageHPCache_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DamageHPCache_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool IsGunCarrier {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsGunCarrier_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsGunCarrier_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueFloat FadeDuration {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_FadeDuration_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_FadeDuration_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// InvisibilityCounter and AntiInvisibilityCounter above are distinct int fields with separate
  /// entry points.
  /// </summary>
  public StrKeyValueInt InvisibilityCounter {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_InvisibilityCounter_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_InvisibilityCounter_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Road {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Road_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Road_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper type name starts with StrKeyValues, not StrKeyValue, unlike every other property
  /// here. The name must match its declared type for the getCPtr call to compile.
  /// </summary>
  public StrKeyValuesEActorNotifyTimeType NotifyTime {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NotifyTime_set(swigCPtr, StrKeyValuesEActorNotifyTimeType.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_NotifyTime_get(swigCPtr);
      StrKeyValuesEActorNotifyTimeType ret = new StrKeyValuesEActorNotifyTimeType(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Wrapped bool field; the clone-related getters further up (delay, dying effect, dying sound,
  /// reborn effect) do not read it through this property.
  /// </summary>
  public StrKeyValueBool IsClone {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsClone_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsClone_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// LifeTime and AutoRemoveDelay are both int wrappers with independent native entry points.
  /// </summary>
  public StrKeyValueInt LifeTime {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_LifeTime_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_LifeTime_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Killeds {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Killeds_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_Killeds_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A StrKeyValueVector3 wrapper, like the two destination fields. The getter returns a new
  /// non-owning wrapper, not a fresh CVector3 as getFirePos does.
  /// </summary>
  public StrKeyValueVector3 BornPos {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_BornPos_set(swigCPtr, StrKeyValueVector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_BornPos_get(swigCPtr);
      StrKeyValueVector3 ret = new StrKeyValueVector3(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool IsSummon {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsSummon_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IsSummon_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool IgnoreInvisibilityVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IgnoreInvisibilityVisible_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IgnoreInvisibilityVisible_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool IgnoreFadeVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IgnoreFadeVisible_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_IgnoreFadeVisible_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A string wrapper holding a converter name; setting it passes only the wrapper's handle.
  /// </summary>
  public StrKeyValueString DefineConverter {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefineConverter_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_DefineConverter_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool EnableLocateSkillDirectlyFire {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableLocateSkillDirectlyFire_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableLocateSkillDirectlyFire_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool EnableAntiCrack {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableAntiCrack_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_EnableAntiCrack_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The bool field is spelled KilledShareSoul while the float below is KilledSharedSoulPercent.
  /// Each name must stay as spelled to match its native entry point.
  /// </summary>
  public StrKeyValueBool KilledShareSoul {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledShareSoul_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledShareSoul_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The last wrapped field; it follows the same setter and non-owning getter pattern as the rest,
  /// with no pending-exception check.
  /// </summary>
  public StrKeyValueFloat KilledSharedSoulPercent {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledSharedSoulPercent_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomActor_KilledSharedSoulPercent_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
  }
}

}
