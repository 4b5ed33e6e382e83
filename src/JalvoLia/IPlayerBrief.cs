/*
 * Wraps a native player summary holding identity, state, per-fight-type scores, fight counts, VIP
 * times and level behind a handle. Each accessor forwards to JalvoLiaCorePINVOKE. Enums cross as
 * ints and are cast back without range checks. String setters check right after the call for a
 * pending native exception and rethrow it. Briefs can be copied natively with copyFrom or clone,
 * and stored in or restored from an int-keyed value container.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPlayerBrief {
  public HandleRef swigCPtr;
  /// <summary>
  /// When true, SetNull deletes the native brief. Wrappers returned by clone or by list lookups are
  /// built with false.
  /// </summary>
  private bool swigCMemOwn;

  internal IPlayerBrief(IntPtr cPtr, bool cMemoryOwn) {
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
      // Deletes only when this copy owns the native object. Other copies of the struct keep their
      // old handle and flag.
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IPlayerBrief(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IPlayerBrief obj) {
    return obj.swigCPtr;
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getUserId(swigCPtr);
    return ret;
  }

  public void setUserId(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setUserId(swigCPtr, UserId);
  }

  public string getNickName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getNickName(swigCPtr);
    return ret;
  }

  public void setNickName(string NickName) {
    // A failure in the native setter is left pending rather than thrown there. It is checked
    // immediately and thrown here, so a failed set surfaces as a managed exception instead of
    // returning normally.
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setNickName(swigCPtr, NickName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getOnline() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getOnline(swigCPtr);
    return ret;
  }

  public void setOnline(bool Online) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setOnline(swigCPtr, Online);
  }

  public PlayerState getState() {
    // The native int is cast without validation, so a value with no named PlayerState member comes
    // back as that raw number.
    PlayerState ret = (PlayerState)JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getState(swigCPtr);
    return ret;
  }

  public void setState(PlayerState State) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setState(swigCPtr, (int)State);
  }

  public PlayerSex getSex() {
    PlayerSex ret = (PlayerSex)JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getSex(swigCPtr);
    return ret;
  }

  public void setSex(PlayerSex Sex) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setSex(swigCPtr, (int)Sex);
  }

  public void setHeadIcon(string HeadIcon) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setHeadIcon(swigCPtr, HeadIcon);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getHeadIcon() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getHeadIcon(swigCPtr);
    return ret;
  }

  public string getMainHeroName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getMainHeroName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads map to separate native entries. The one-argument form does not call this one
  /// with a default, so the IsLockState value it uses is decided natively.
  /// </summary>
  public void setMainHeroName(string MainHeroName, bool IsLockState) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setMainHeroName__SWIG_0(swigCPtr, MainHeroName, IsLockState);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMainHeroName(string MainHeroName) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setMainHeroName__SWIG_1(swigCPtr, MainHeroName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getScore(EFightType FightType) {
    // Scores are kept per fight type; the enum is passed as its underlying int, and setScore below
    // uses the same key.
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getScore(swigCPtr, (int)FightType);
    return ret;
  }

  public void setScore(EFightType FightType, int Score) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setScore(swigCPtr, (int)FightType, Score);
  }

  public int getFightWinTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getFightWinTimes(swigCPtr);
    return ret;
  }

  public void setFightWinTimes(int FightWinTimes) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setFightWinTimes(swigCPtr, FightWinTimes);
  }

  public int getTotalFightTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getTotalFightTimes(swigCPtr);
    return ret;
  }

  public void setTotalFightTimes(int TotalFightTimes) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setTotalFightTimes(swigCPtr, TotalFightTimes);
  }

  public int getFightEscapeTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getFightEscapeTimes(swigCPtr);
    return ret;
  }

  public void setFightEscapeTimes(int EscapeTime) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setFightEscapeTimes(swigCPtr, EscapeTime);
  }

  public double getVipTime() {
    // VIP times are doubles from native code. The two reminder getters below have no setters, so
    // they are read-only here.
    double ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getVipTime(swigCPtr);
    return ret;
  }

  public void setVipTime(double VipTime) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setVipTime(swigCPtr, VipTime);
  }

  public double getAdVipTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getAdVipTime(swigCPtr);
    return ret;
  }

  public void setAdVipTime(double AdVipTime) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setAdVipTime(swigCPtr, AdVipTime);
  }

  public double getReminderVipTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getReminderVipTime(swigCPtr);
    return ret;
  }

  public double getReminderAdVipTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getReminderAdVipTime(swigCPtr);
    return ret;
  }

  public bool isVip() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_isVip(swigCPtr);
    return ret;
  }

  public bool isAdVip() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_isAdVip(swigCPtr);
    return ret;
  }

  public int getLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_getLevel(swigCPtr);
    return ret;
  }

  public void setLevel(int Level) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_setLevel(swigCPtr, Level);
  }

  public void copyFrom(IPlayerBrief pPlayerBrief) {
    // Copies the argument's native data into this brief's native object; neither handle is checked
    // for zero here.
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_copyFrom(swigCPtr, IPlayerBrief.getCPtr(pPlayerBrief));
  }

  public IPlayerBrief clone() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_clone(swigCPtr);
    // The returned wrapper is built with ownership false, so its SetNull only clears the handle
    // and never deletes the clone.
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_clear(swigCPtr);
  }

  /// <summary>
  /// Uses an int-keyed container, unlike the fight-record types in this namespace, which use
  /// string-keyed ones.
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerBrief_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
