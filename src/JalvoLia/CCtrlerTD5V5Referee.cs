/*
 * Wraps a native referee controller in a value-type handle. The public constructor asks the native
 * layer to create the object from a name, define, entity and property container. Every later call
 * passes the stored HandleRef back through JalvoLiaCorePINVOKE. Each setting property is a pair of
 * native calls: the getter wraps the returned pointer in a StrKeyValue wrapper flagged as not
 * owned, and the setter hands over the value's handle. getBase exposes the same object through the
 * CCustomCtrler wrapper, and doInit and doClear reach the native object directly.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The only managed state is swigCPtr, so copying the struct gives a second handle to the same
/// native object rather than a second referee.
/// </summary>
public struct CCtrlerTD5V5Referee {
  /// <summary>
  /// The native address, wrapped with a null managed owner. A zero Handle is what IsNull tests.
  /// Because the field is public, a caller that overwrites it changes which native object every
  /// later call targets.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Wraps an address the native side already produced; the wrapper keeps only cPtr, and the public
  /// constructor below routes through here after creating the object.
  /// </summary>
  internal CCtrlerTD5V5Referee(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
  }

  /// <summary>
  /// The native create call runs first. The check on the next line then turns any error the native
  /// constructor recorded into a managed exception, so a failed creation is reported here and not
  /// left pending.
  /// </summary>
  public CCtrlerTD5V5Referee(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerTD5V5Referee(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    // Retrieve hands back the recorded exception, which is thrown here instead of returning a
    // referee whose handle came from a failed create.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also true for default(CCtrlerTD5V5Referee), because a default HandleRef has a zero Handle; for
  /// example, a field of this type that was never assigned reports IsNull as true.
  /// </summary>
  public bool IsNull {
    get {
      return swigCPtr.Handle == System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Clears only this copy's handle; other copies of the struct still hold the old address, and the
  /// native object itself is not touched by this method.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
      swigCPtr = new HandleRef((object)null, IntPtr.Zero);
  }

  /// <summary>
  /// Takes the struct by value, so there is no null case. A default instance yields a HandleRef
  /// whose Handle is zero, and that is what native calls receive.
  /// </summary>
  internal static HandleRef getCPtr(CCtrlerTD5V5Referee obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The CCustomCtrler is built with ownership false, so it is only a view onto the address the
  /// native getBase returns. Calls through it, such as init or update, act on that address.
  /// </summary>
  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native result is returned directly. No pending-exception check follows, unlike the
  /// constructor, so doInit reports failure only through its bool.
  /// </summary>
  public bool doInit() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_doInit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing and is not followed by a pending-exception check.
  /// </summary>
  public void doClear() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_doClear(swigCPtr);
  }

  /// <summary>
  /// Each get builds a fresh wrapper over the pointer the native getter returns, flagged not owned.
  /// Each set passes only the value's handle, so whether the content is copied is decided by the
  /// native setter.
  /// </summary>
  public StrKeyValueString Team1Home { 
    get {
      // Called on every read; the property does not cache the wrapper, so two reads give two
      // separate structs over whatever addresses native code returns.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1Home_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      // getCPtr takes the value by value; a default StrKeyValueString therefore passes a zero
      // handle rather than failing in managed code.
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1Home_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  /// <summary>
  /// Same get and set pattern as Team1Home; the barrack and monster-maker properties for each team
  /// all use the single StrKeyValueString wrapper.
  /// </summary>
  public StrKeyValueString Team1UpperBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team1MiddleBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team1LowerBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  /// <summary>
  /// The three MonsterMaker properties follow the Upper, Middle, Lower order used by the barracks,
  /// each with its own native accessor pair.
  /// </summary>
  public StrKeyValueString Team1UpperMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team1MiddleMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team1LowerMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  /// <summary>
  /// Tower properties use StrKeyValueStrings instead of StrKeyValueString, so the getter returns
  /// that type and the setter only accepts a value of that type.
  /// </summary>
  public StrKeyValueStrings Team1InsideTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1InsideTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1InsideTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  /// <summary>
  /// Same StrKeyValueStrings pattern as Team1InsideTower, reaching a separate native field
  /// accessor.
  /// </summary>
  public StrKeyValueStrings Team1UpperTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1UpperTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  public StrKeyValueStrings Team1MiddleTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1MiddleTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  public StrKeyValueStrings Team1LowerTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team1LowerTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  /// <summary>
  /// Team2 properties mirror the Team1 set one for one: Home, three barracks, three monster makers
  /// and four towers, each with its own native getter and setter.
  /// </summary>
  public StrKeyValueString Team2Home { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2Home_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2Home_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2UpperBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2MiddleBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2LowerBarrack { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerBarrack_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerBarrack_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2UpperMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2MiddleMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  public StrKeyValueString Team2LowerMonsterMaker { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerMonsterMaker_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerMonsterMaker_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
  }

  /// <summary>
  /// Team2 towers use StrKeyValueStrings like the Team1 towers; assigning a single-string wrapper
  /// here does not compile.
  /// </summary>
  public StrKeyValueStrings Team2InsideTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2InsideTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2InsideTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  public StrKeyValueStrings Team2UpperTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2UpperTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  public StrKeyValueStrings Team2MiddleTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2MiddleTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  public StrKeyValueStrings Team2LowerTower { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerTower_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_Team2LowerTower_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
  }

  /// <summary>
  /// The only float-typed setting, wrapped in StrKeyValueFloat with the same not-owned getter and
  /// handle-passing setter.
  /// </summary>
  public StrKeyValueFloat BarrackUpgradeInterval { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_BarrackUpgradeInterval_get(swigCPtr);
      StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_BarrackUpgradeInterval_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
    } 
  }

  /// <summary>
  /// The two card-index properties and the count properties after them all use StrKeyValueInt. No
  /// range is enforced on the managed side.
  /// </summary>
  public StrKeyValueInt SingleBarrackDeadCardIndex { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SingleBarrackDeadCardIndex_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SingleBarrackDeadCardIndex_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  /// <summary>
  /// Separate native accessor pair from SingleBarrackDeadCardIndex; setting one does not touch the
  /// other in this code.
  /// </summary>
  public StrKeyValueInt AllBarracksDeadCardIndex { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_AllBarracksDeadCardIndex_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_AllBarracksDeadCardIndex_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  /// <summary>
  /// The TimeCount properties from here on share one shape: the getter wraps the native pointer as
  /// a not-owned StrKeyValueInt, and the setter forwards the value's handle.
  /// </summary>
  public StrKeyValueInt BiteTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_BiteTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_BiteTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt InitProfessionTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_InitProfessionTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_InitProfessionTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt AntidoteTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_AntidoteTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_AntidoteTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt PoisonTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_PoisonTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_PoisonTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt SunriseTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SunriseTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SunriseTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  /// <summary>
  /// Same StrKeyValueInt accessor pattern as the properties above, bound to its own native getter
  /// and setter.
  /// </summary>
  public StrKeyValueInt RunForSheriffTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_RunForSheriffTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_RunForSheriffTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt SpeakTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SpeakTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SpeakTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt VoteTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_VoteTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_VoteTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  /// <summary>
  /// NotifyInfoCount and SpeakOrderCount break the TimeCount naming but use the identical
  /// StrKeyValueInt get and set calls.
  /// </summary>
  public StrKeyValueInt NotifyInfoCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_NotifyInfoCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_NotifyInfoCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  public StrKeyValueInt SpeakOrderCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SpeakOrderCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_SpeakOrderCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

  /// <summary>
  /// Last setting property; like every setter here, it is not followed by a pending-exception
  /// check.
  /// </summary>
  public StrKeyValueInt MoveSheriffTimeCount { 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_MoveSheriffTimeCount_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerTD5V5Referee_MoveSheriffTimeCount_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
  }

}

}
