/*
 * Drives a native actor controller through a handle. Its queries report visibility, attack hint,
 * remaining timers and the current path, and the notify methods pass events such as death, reborn,
 * drops, kills and path updates to the native side. Listeners registered through registerListener
 * are held natively. Unlike most wrappers here, it keeps no ownership flag, so nothing in this
 * struct ever deletes the native object.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerActor {
  public HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn is accepted but ignored, so even the public constructor does not make this struct
  /// responsible for freeing the controller.
  /// </summary>
  internal CCtrlerActor(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The define, entity and property objects are passed as handles. Any native error recorded
  /// during construction is rethrown once the handle is stored.
  /// </summary>
  public CCtrlerActor(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerActor(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Only drops the handle, and the native controller stays alive.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerActor obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The base is wrapped with ownership off, so releasing that wrapper never frees the controller.
  /// </summary>
  public CCtrlerCustomActor getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getBase(swigCPtr);
    CCtrlerCustomActor ret = new CCtrlerCustomActor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without a check, so an undeclared value passes through
  /// unchanged.
  /// </summary>
  public EActorVisibleState getVisibleState() {
    EActorVisibleState ret = (EActorVisibleState)JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getVisibleState(swigCPtr);
    return ret;
  }

  public void setVisibleState(EActorVisibleState VisibleState) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_setVisibleState(swigCPtr, (int)VisibleState);
  }

  public ActorAttackHint getAttackHint() {
    ActorAttackHint ret = (ActorAttackHint)JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getAttackHint(swigCPtr);
    return ret;
  }

  public double getRemainderFeignDeadTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getRemainderFeignDeadTime(swigCPtr);
    return ret;
  }

  public double getRemainderLifeTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getRemainderLifeTime(swigCPtr);
    return ret;
  }

  public bool checkLastAttack() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_checkLastAttack(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No range check against getPathPosCount is made here, and the returned vector is wrapped with
  /// ownership off.
  /// </summary>
  public CVector3 getPathPos(int Index) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getPathPos(swigCPtr, Index), false);
    return ret;
  }

  public int getPathPosCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getPathPosCount(swigCPtr);
    return ret;
  }

  public int getNextPathPosIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_getNextPathPosIndex(swigCPtr);
    return ret;
  }

  public void notifyStand() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyStand(swigCPtr);
  }

  public void notifyEasy() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyEasy(swigCPtr);
  }

  public void notifyWalk() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyWalk(swigCPtr);
  }

  /// <summary>
  /// pAttack is passed as a handle, and how a null entity is handled is up to IEntity.getCPtr.
  /// </summary>
  public void notifyDead(IEntity pAttack) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyDead(swigCPtr, IEntity.getCPtr(pAttack));
  }

  public void notifyReborn(double EndLifeTime) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyReborn(swigCPtr, EndLifeTime);
  }

  /// <summary>
  /// Reason is passed as its int value.
  /// </summary>
  public void notifyDrop(IGeneralItemList pItemList, DropReason Reason) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyDrop(swigCPtr, IGeneralItemList.getCPtr(pItemList), (int)Reason);
  }

  public void notifyUpgrade() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyUpgrade(swigCPtr);
  }

  /// <summary>
  /// The assist values container is passed as a handle, while IsFirstBlood and AwardSoul are passed
  /// as plain values.
  /// </summary>
  public void notifyKill(int DeadEntityId, IIntKeyValueContainer pAssistAttackListValues, bool IsFirstBlood, int AwardSoul) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyKill(swigCPtr, DeadEntityId, IIntKeyValueContainer.getCPtr(pAssistAttackListValues), IsFirstBlood, AwardSoul);
  }

  /// <summary>
  /// Pos is passed by handle, and any native error recorded during the call is rethrown afterwards.
  /// </summary>
  public void notifySignal(ESignalType Type, CVector3 Pos) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifySignal(swigCPtr, (int)Type, CVector3.getCPtr(Pos));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void notifyFeignDead(double EndTime) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyFeignDead(swigCPtr, EndTime);
  }

  public void notifyFeignReborn() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyFeignReborn(swigCPtr);
  }

  public void notifyDelayAutoRemove() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyDelayAutoRemove(swigCPtr);
  }

  public void notifyNotifyTime(EActorNotifyTimeType NotifyTimeType) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyNotifyTime(swigCPtr, (int)NotifyTimeType);
  }

  /// <summary>
  /// The path is passed by handle, and a native error recorded during the call is rethrown as a
  /// managed exception.
  /// </summary>
  public void notifyMakePath(SWIGTYPE_p_XHNavigation__NavigationPath Path) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyMakePath(swigCPtr, SWIGTYPE_p_XHNavigation__NavigationPath.getCPtr(Path));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void notifyNextPathPos(int Index) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyNextPathPos(swigCPtr, Index);
  }

  public void notifyNotifyText(int EntityId, string NotifyText) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyNotifyText(swigCPtr, EntityId, NotifyText);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void notifyRealVisibleChanged(bool RealVisible) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_notifyRealVisibleChanged(swigCPtr, RealVisible);
  }

  /// <summary>
  /// Only the listener's handle is passed, and this struct holds no managed reference to the
  /// listener object. unregisterListener needs that same object's handle to undo the registration.
  /// </summary>
  public void registerListener(IActorListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_registerListener(swigCPtr, IActorListener.getCPtr(pListener));
  }

  public void unregisterListener(IActorListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerActor_unregisterListener(swigCPtr, IActorListener.getCPtr(pListener));
  }
}

}
