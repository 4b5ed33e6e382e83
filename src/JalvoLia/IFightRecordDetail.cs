/*
 * Gives managed code a struct handle onto one native fight-record detail object. Every accessor
 * forwards swigCPtr to a matching JalvoLiaCorePINVOKE entry point and returns the result
 * unchanged. The fields cover win and union values, player name and level, hero name, combat
 * counters, six equipment slots, title flags and counts, ids, slot, score and profession.
 * loadFromValues and saveToValues move the record through an IStrKeyValueContainer. Ownership of
 * the native object is fixed at construction and only acted on by SetNull, and no accessor checks
 * IsNull before forwarding its call.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Being a struct, each assignment copies both the handle and the ownership flag, so two copies can
/// refer to the same native object, and SetNull on one copy leaves the other's handle as it was.
/// </summary>
public struct IFightRecordDetail {
  /// <summary>
  /// Public so callers and other wrappers can pass it to native calls; the HandleRef is built with
  /// a null wrapper object, so it keeps no managed object alive.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// True only when this copy is responsible for deleting the native object; it is cleared once the
  /// delete has run.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is stored as given. True makes SetNull delete the native object, while false, which
  /// IFightRecordManager passes for the details it hands out, makes SetNull just drop the pointer.
  /// </summary>
  internal IFightRecordDetail(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// A zero handle means no native object; default(IFightRecordDetail) also reads as null, because
  /// its HandleRef holds IntPtr.Zero.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Runs the native delete only when this copy owns the object, then zeroes the handle whether or
  /// not it owned it; on an already-null handle it does nothing, so a second call returns at once.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightRecordDetail(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Static unwrapper used when this struct is passed as an argument to another native call.
  /// </summary>
  internal static HandleRef getCPtr(IFightRecordDetail obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Fills this record from the key/value container, whose handle is unwrapped with
  /// IStrKeyValueContainer.getCPtr before the call.
  /// </summary>
  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Reverse of loadFromValues: writes this record's values into the given container.
  /// </summary>
  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void setFightRecordWin(bool Result) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setFightRecordWin(swigCPtr, Result);
  }

  public bool getFightRecordWin() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getFightRecordWin(swigCPtr);
    return ret;
  }

  public void setFightRecordUnion(int Union) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setFightRecordUnion(swigCPtr, Union);
  }

  public int getFightRecordUnion() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getFightRecordUnion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// String setters check SWIGPendingException right after the native call and rethrow whatever was
  /// recorded, so a failure on the native side surfaces here as a managed exception; the int and
  /// bool setters make no such check.
  /// </summary>
  public void setNickName(string NickName) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setNickName(swigCPtr, NickName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getNickName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getNickName(swigCPtr);
    return ret;
  }

  public void setLevel(int Level) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setLevel(swigCPtr, Level);
  }

  public int getLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getLevel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same pending-exception check after the call as setNickName.
  /// </summary>
  public void setHeroDefineName(string DefineName) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setHeroDefineName(swigCPtr, DefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getHeroDefineName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getHeroDefineName(swigCPtr);
    return ret;
  }

  public void setLastHitCount(int LastHit) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setLastHitCount(swigCPtr, LastHit);
  }

  public int getLastHitCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getLastHitCount(swigCPtr);
    return ret;
  }

  public void setSoul(int Soul) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setSoul(swigCPtr, Soul);
  }

  public int getSoul() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getSoul(swigCPtr);
    return ret;
  }

  public void setKillCount(int Kill) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setKillCount(swigCPtr, Kill);
  }

  public int getKillCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getKillCount(swigCPtr);
    return ret;
  }

  public void setDeadCount(int Dead) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setDeadCount(swigCPtr, Dead);
  }

  public int getDeadCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getDeadCount(swigCPtr);
    return ret;
  }

  public void setAssistCount(int Assist) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setAssistCount(swigCPtr, Assist);
  }

  public int getAssistCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getAssistCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setEquip1 through setEquip6 each store one slot under a fixed name and each checks for a
  /// pending exception like setNickName; getEquip further down reads a slot by number instead.
  /// </summary>
  public void setEquip1(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip1(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip1() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip1(swigCPtr);
    return ret;
  }

  public void setEquip2(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip2(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip2() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip2(swigCPtr);
    return ret;
  }

  public void setEquip3(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip3(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip3() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip3(swigCPtr);
    return ret;
  }

  public void setEquip4(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip4(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip4() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip4(swigCPtr);
    return ret;
  }

  public void setEquip5(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip5(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip5() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip5(swigCPtr);
    return ret;
  }

  public void setEquip6(string EquipWear) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setEquip6(swigCPtr, EquipWear);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEquip6() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip6(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The title setters from here through setTitleTank take a bool flag, while the four kill titles
  /// after them take an int count.
  /// </summary>
  public void setTitleMVP(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleMVP(swigCPtr, Is);
  }

  public bool getTitleMVP() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleMVP(swigCPtr);
    return ret;
  }

  public void setTitlePoDi(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitlePoDi(swigCPtr, Is);
  }

  public bool getTitlePoDi() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitlePoDi(swigCPtr);
    return ret;
  }

  public void setTitleFuHao(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleFuHao(swigCPtr, Is);
  }

  public bool getTitleFuHao() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleFuHao(swigCPtr);
    return ret;
  }

  public void setTitlePianJiang(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitlePianJiang(swigCPtr, Is);
  }

  public bool getTitlePianJiang() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitlePianJiang(swigCPtr);
    return ret;
  }

  public void setTitlePoJun(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitlePoJun(swigCPtr, Is);
  }

  public bool getTitlePoJun() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitlePoJun(swigCPtr);
    return ret;
  }

  public void setTitleYingHun(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleYingHun(swigCPtr, Is);
  }

  public bool getTitleYingHun() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleYingHun(swigCPtr);
    return ret;
  }

  public void setTitleBuWang(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleBuWang(swigCPtr, Is);
  }

  public bool getTitleBuWang() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleBuWang(swigCPtr);
    return ret;
  }

  public void setTitleDaYe(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleDaYe(swigCPtr, Is);
  }

  public bool getTitleDaYe() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleDaYe(swigCPtr);
    return ret;
  }

  public void setTitleTank(bool Is) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleTank(swigCPtr, Is);
  }

  public bool getTitleTank() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleTank(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is passed to native code as a plain int, with no range check on this side.
  /// </summary>
  public void setTitleTripleKill(int Cnt) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleTripleKill(swigCPtr, Cnt);
  }

  public int getTitleTripleKill() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleTripleKill(swigCPtr);
    return ret;
  }

  public void setTitleUltraKill(int Cnt) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleUltraKill(swigCPtr, Cnt);
  }

  public int getTitleUltraKill() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleUltraKill(swigCPtr);
    return ret;
  }

  public void setTitleRampgeKill(int Cnt) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleRampgeKill(swigCPtr, Cnt);
  }

  public int getTitleRampgeKill() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleRampgeKill(swigCPtr);
    return ret;
  }

  public void setTitleGodLike(int Cnt) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setTitleGodLike(swigCPtr, Cnt);
  }

  public int getTitleGodLike() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getTitleGodLike(swigCPtr);
    return ret;
  }

  public void setUserId(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setUserId(swigCPtr, UserId);
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getUserId(swigCPtr);
    return ret;
  }

  public void setFightRecordId(int FightRecordId) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setFightRecordId(swigCPtr, FightRecordId);
  }

  public int getFightRecordId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getFightRecordId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads an equipment slot by position. The position is passed through unchecked, so the native
  /// side decides which numbers are valid and how they line up with getEquip1 to getEquip6.
  /// </summary>
  public string getEquip(int EquipPos) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getEquip(swigCPtr, EquipPos);
    return ret;
  }

  public int getSlot() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getSlot(swigCPtr);
    return ret;
  }

  public void setSlot(int Slot) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setSlot(swigCPtr, Slot);
  }

  public int getScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getScore(swigCPtr);
    return ret;
  }

  public void setScore(int Score) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setScore(swigCPtr, Score);
  }

  /// <summary>
  /// The native int is cast straight to EProfession without checking that it names a defined
  /// member, so an unknown value comes back as an unnamed enum value.
  /// </summary>
  public EProfession getProfession() {
    EProfession ret = (EProfession)JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_getProfession(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The reverse cast sends the enum's underlying int, including values not declared in
  /// EProfession.
  /// </summary>
  public void setProfession(EProfession Profession) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordDetail_setProfession(swigCPtr, (int)Profession);
  }

}

}
