/*
 * Wraps the native player manager, which covers player and hero entity lookup, role creation, hero
 * and talent selection, head icons, nickname changes and prosecution. Every method forwards to
 * JalvoLiaCorePINVOKE. Entity and container getters return wrappers that do not own native memory.
 * Each method that takes a string checks for a pending native exception after the call and
 * rethrows it. Most requests return an int whose meaning is decided natively, and listeners are
 * attached and detached through registerListener and unregisterListener.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPlayerManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IPlayerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IPlayerManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IPlayerManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_init(swigCPtr);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_clear(swigCPtr);
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_reset(swigCPtr);
  }

  public IEntity getPlayerEntity(int UserId) {
    // Returns a non-owning wrapper, so SetNull on it never deletes the entity.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getPlayerEntity(swigCPtr, UserId);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public IEntity getMyPlayerEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getMyPlayerEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public bool isPlayerCreated() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_isPlayerCreated(swigCPtr);
    return ret;
  }

  public bool createRole(string NickName, string InitHeroName, PlayerType _PlayerType) {
    // The two createRole overloads use separate native entries, and the shorter one leaves the
    // player type to native code. The pending-exception check runs before the return, so a thrown
    // exception replaces the bool result.
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_createRole__SWIG_0(swigCPtr, NickName, InitHeroName, (int)_PlayerType);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createRole(string NickName, string InitHeroName) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_createRole__SWIG_1(swigCPtr, NickName, InitHeroName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEntityContainer getPlayerContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getPlayerContainer(swigCPtr);
    IEntityContainer ret = new IEntityContainer(cPtr, false);
    return ret;
  }

  public IEntity getMyHeroEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getMyHeroEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public void setMyHeroEntity(IEntity pEntity) {
    // Only the entity's native handle is passed to the manager.
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_setMyHeroEntity(swigCPtr, IEntity.getCPtr(pEntity));
  }

  public void reportSceneReady() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_reportSceneReady(swigCPtr);
  }

  public void reportSceneLost() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_reportSceneLost(swigCPtr);
  }

  public void registerListener(IPlayerManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_registerListener(swigCPtr, IPlayerManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IPlayerManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_unregisterListener(swigCPtr, IPlayerManagerListener.getCPtr(pListener));
  }

  public int queryPlayerInfo(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_queryPlayerInfo(swigCPtr, UserId);
    return ret;
  }

  public int selectMainHero(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_selectMainHero(swigCPtr, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int selectTalentSkill(string TalentSkillName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_selectTalentSkill(swigCPtr, TalentSkillName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int savePlayerSettings() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_savePlayerSettings(swigCPtr);
    return ret;
  }

  public int getMyUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getMyUnion(swigCPtr);
    return ret;
  }

  public int setHeadIcon(string HeadIcon) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_setHeadIcon(swigCPtr, HeadIcon);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int setCustomHeadIcon(string Name, CByteBuffer pContent) {
    // The icon content crosses as the CByteBuffer's native handle, not as a managed byte array.
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_setCustomHeadIcon(swigCPtr, Name, CByteBuffer.getCPtr(pContent));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int queryCustomHeadIcon(string Name) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_queryCustomHeadIcon(swigCPtr, Name);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int modifyNickName(string NickName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_modifyNickName(swigCPtr, NickName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int unlockHero(string DefineName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_unlockHero(swigCPtr, DefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int prosecute(int DestUserId) {
    // Takes only the target user id. Reasons are not passed here; they are added, removed and
    // cleared as plain ints through the three methods below.
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_prosecute(swigCPtr, DestUserId);
    return ret;
  }

  public void addProsecuteReason(int Reason) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_addProsecuteReason(swigCPtr, Reason);
  }

  public void removeProsecuteReason(int Reason) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_removeProsecuteReason(swigCPtr, Reason);
  }

  public void clearProsecuteReasons() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerManager_clearProsecuteReasons(swigCPtr);
  }

  public IIntKeyValueContainer getInitialHeroList() {
    // Returns a non-owning int-keyed container wrapper, so SetNull on it never deletes the native
    // list.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerManager_getInitialHeroList(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

}

}
