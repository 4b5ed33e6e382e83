/*
 * Exposes a native referee controller for a werewolf-style match as a struct holding one native
 * handle, with every method forwarding to JalvoLiaCorePINVOKE. The notify* methods push match
 * events such as phase starts, votes, bites and shots into native code. Action methods such as
 * vote, bite or poison are paired with can* checks, and both return native int codes. Getters
 * report timers, players and vote tallies, and registered listeners receive the native side's
 * callbacks. Only a few calls check for a queued native exception, so errors from the rest are not
 * raised here.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerReferee {
  /// <summary>
  /// This handle is the struct's only state; assigning or passing a CCtrlerReferee copies it, so
  /// every copy refers to the same native referee.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Used when a native pointer already exists; cMemoryOwn is ignored, and the HandleRef carries no
  /// managed owner.
  /// </summary>
  internal CCtrlerReferee(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates the native referee from the name, definition, entity and property container, then
  /// chains to the pointer constructor with ownership true.
  /// </summary>
  public CCtrlerReferee(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerReferee(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    // Turns an error queued by the native constructor into a managed exception before the new
    // struct is handed back.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also true for default(CCtrlerReferee), since a default HandleRef has a zero handle.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Replaces only this copy's handle; other copies of the struct keep pointing at the native
  /// object.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerReferee obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false and addresses the same native object
  /// through its base type.
  /// </summary>
  public CCtrlerCustomReferee getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getBase(swigCPtr);
    CCtrlerCustomReferee ret = new CCtrlerCustomReferee(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each of the four timer getters returns the native double unchanged, with no conversion on this
  /// side.
  /// </summary>
  public double getPrepareElapsedTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getPrepareElapsedTime(swigCPtr);
    return ret;
  }

  public double getFightElapsedTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getFightElapsedTime(swigCPtr);
    return ret;
  }

  public double getPrepareRemainderTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getPrepareRemainderTime(swigCPtr);
    return ret;
  }

  public double getFightRemainderTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getFightRemainderTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Enum arguments here and below are cast to int before they cross to native code, so native code
  /// receives the raw enum value.
  /// </summary>
  public void notifyProfession(int UserId, EProfession Profession) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyProfession(swigCPtr, UserId, (int)Profession);
  }

  public void notifyReady() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyReady(swigCPtr);
  }

  /// <summary>
  /// StartTime is passed through as a double; the matching notifyStop calls take no arguments.
  /// </summary>
  public void notifyStartPrepare(double StartTime) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyStartPrepare(swigCPtr, StartTime);
  }

  public void notifyStopPrepare() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyStopPrepare(swigCPtr);
  }

  public void notifyStartFight(double StartTime) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyStartFight(swigCPtr, StartTime);
  }

  public void notifyStopFight() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyStopFight(swigCPtr);
  }

  public void notifyRestore() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyRestore(swigCPtr);
  }

  /// <summary>
  /// Registration hands over the listener's native pointer from getCPtr; the referee struct keeps
  /// no managed reference to the listener.
  /// </summary>
  public void registerListener(ICtrlerRefereeListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_registerListener(swigCPtr, ICtrlerRefereeListener.getCPtr(pListener));
  }

  public void unregisterListener(ICtrlerRefereeListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_unregisterListener(swigCPtr, ICtrlerRefereeListener.getCPtr(pListener));
  }

  public void notifyBeginSpeak(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyBeginSpeak(swigCPtr, UserId);
  }

  public void notifyRunForSheriff(int UserId, bool bRunForSheriff) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyRunForSheriff(swigCPtr, UserId, bRunForSheriff);
  }

  public void notifyTimeChange(int Day, ERoundTheClock RoundTheClock) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyTimeChange(swigCPtr, Day, (int)RoundTheClock);
  }

  public void notifyVoteIndex(int VoteIndex) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyVoteIndex(swigCPtr, VoteIndex);
  }

  /// <summary>
  /// Ticket tallies and the lists of dead users cross as IIntKeyValueContainer handles, not as
  /// managed collections.
  /// </summary>
  public void notifySherifResult(ERunForSheriffResult Result, int SheriffUserId, IIntKeyValueContainer pTickets) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifySherifResult(swigCPtr, (int)Result, SheriffUserId, IIntKeyValueContainer.getCPtr(pTickets));
  }

  /// <summary>
  /// bCanShot travels with the sunrise and vote-result notices as a plain bool.
  /// </summary>
  public void notifySunrise(IIntKeyValueContainer pDeadUserIds, bool bCanShot) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifySunrise(swigCPtr, IIntKeyValueContainer.getCPtr(pDeadUserIds), bCanShot);
  }

  public void notifyVoteResult(EVoteResult Result, IIntKeyValueContainer pTickets, bool bCanShot) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyVoteResult(swigCPtr, (int)Result, IIntKeyValueContainer.getCPtr(pTickets), bCanShot);
  }

  /// <summary>
  /// Bite notices carry both the acting and the target user id; notifyBiteResult carries only the
  /// bitten id.
  /// </summary>
  public void notifyBite(int UserId, int TargetUserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyBite(swigCPtr, UserId, TargetUserId);
  }

  public void notifyBiteResult(int BiteUserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyBiteResult(swigCPtr, BiteUserId);
  }

  public void notifySheriffMove(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifySheriffMove(swigCPtr, UserId);
  }

  public void notifyShot(int DeadUserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyShot(swigCPtr, DeadUserId);
  }

  public void notifySpeakOrder(ESpeakOrder SpeakOrder) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifySpeakOrder(swigCPtr, (int)SpeakOrder);
  }

  public void notifySuicide(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifySuicide(swigCPtr, UserId);
  }

  public void notifyAntidoteReult(int UserId, bool Result) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyAntidoteReult(swigCPtr, UserId, Result);
  }

  public void notifyPoisonReult(int UserId, int TargetUserId, bool Result) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_notifyPoisonReult(swigCPtr, UserId, TargetUserId, Result);
  }

  /// <summary>
  /// Takes EndTime as a double, while getCountdownEndTime below returns an int.
  /// </summary>
  public void onNotifyBeginCountdown(double EndTime) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_onNotifyBeginCountdown(swigCPtr, EndTime);
  }

  public int getCountdownEndTime() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getCountdownEndTime(swigCPtr);
    return ret;
  }

  public int getCurSpeakUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getCurSpeakUserId(swigCPtr);
    return ret;
  }

  public int getWerewolfPlayerCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getWerewolfPlayerCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The lookups by index, user id and position each wrap the returned pointer with ownership
  /// false, and no exception check follows, so a missing player shows up only through the pointer
  /// native code returns.
  /// </summary>
  public CWereWolfPlayer getWerewolfPlayerByIndex(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getWerewolfPlayerByIndex(swigCPtr, Index);
    CWereWolfPlayer ret = new CWereWolfPlayer(cPtr, false);
    return ret;
  }

  public CWereWolfPlayer getWerewolfPlayerByUserId(int UserId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getWerewolfPlayerByUserId(swigCPtr, UserId);
    CWereWolfPlayer ret = new CWereWolfPlayer(cPtr, false);
    return ret;
  }

  public CWereWolfPlayer getWerewolfPlayerByPos(int Pos) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getWerewolfPlayerByPos(swigCPtr, Pos);
    CWereWolfPlayer ret = new CWereWolfPlayer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The result comes back as a float and is returned without conversion.
  /// </summary>
  public float getTopTicketPlayerCount(int VoteIndex) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getTopTicketPlayerCount(swigCPtr, VoteIndex);
    return ret;
  }

  /// <summary>
  /// VoteIndex selects which vote is queried, as it does for getMaxTicketCount and isOnPkTable.
  /// </summary>
  public CWereWolfPlayer getTopTicketPlayer(int VoteIndex) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getTopTicketPlayer(swigCPtr, VoteIndex);
    CWereWolfPlayer ret = new CWereWolfPlayer(cPtr, false);
    return ret;
  }

  public float getMaxTicketCount(int VoteIndex) {
    float ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getMaxTicketCount(swigCPtr, VoteIndex);
    return ret;
  }

  /// <summary>
  /// This and the action methods after it return a native int code that the wrapper does not
  /// interpret; each can* query takes the same arguments as its action.
  /// </summary>
  public int bite(int TargetUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_bite(swigCPtr, TargetUserId);
    return ret;
  }

  public int canBite(int TargetUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canBite(swigCPtr, TargetUserId);
    return ret;
  }

  public int runForSheriff(bool bRun) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_runForSheriff(swigCPtr, bRun);
    return ret;
  }

  public int checkBySeer(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_checkBySeer(swigCPtr, UserId);
    return ret;
  }

  public int canCheckBySeer(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canCheckBySeer(swigCPtr, UserId);
    return ret;
  }

  public int vote(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_vote(swigCPtr, UserId);
    return ret;
  }

  public int canVote(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canVote(swigCPtr, UserId);
    return ret;
  }

  /// <summary>
  /// The two overloads reach separate native entry points: one checks against a target user id, the
  /// other takes no target.
  /// </summary>
  public int canUsePoison(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canUsePoison__SWIG_0(swigCPtr, UserId);
    return ret;
  }

  public int canUsePoison() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canUsePoison__SWIG_1(swigCPtr);
    return ret;
  }

  public int poison(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_poison(swigCPtr, UserId);
    return ret;
  }

  public int canUseAntidote() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canUseAntidote(swigCPtr);
    return ret;
  }

  public int useAntidote() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_useAntidote(swigCPtr);
    return ret;
  }

  public int shot(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_shot(swigCPtr, UserId);
    return ret;
  }

  public int canShot(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canShot(swigCPtr, UserId);
    return ret;
  }

  public int guard(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_guard(swigCPtr, UserId);
    return ret;
  }

  public int canGuard(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canGuard(swigCPtr, UserId);
    return ret;
  }

  public int stopSpeak() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_stopSpeak(swigCPtr);
    return ret;
  }

  public int suicide() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_suicide(swigCPtr);
    return ret;
  }

  public int canSuicide() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canSuicide(swigCPtr);
    return ret;
  }

  public int makeSpeakOrder(ESpeakOrder Order) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_makeSpeakOrder(swigCPtr, (int)Order);
    return ret;
  }

  public int moveSheriff(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_moveSheriff(swigCPtr, UserId);
    return ret;
  }

  public int canMoveSheriff(int UserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_canMoveSheriff(swigCPtr, UserId);
    return ret;
  }

  /// <summary>
  /// Returns a user id read from native state; the guard counterpart below works the same way.
  /// </summary>
  public int getBiteUserIdLastNight() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getBiteUserIdLastNight(swigCPtr);
    return ret;
  }

  public void updateAllProfession(IIntKeyValueContainer pAllProfession) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_updateAllProfession(swigCPtr, IIntKeyValueContainer.getCPtr(pAllProfession));
  }

  /// <summary>
  /// The state id crosses as an opaque native pointer type, and a queued native exception is
  /// rethrown after the call; getState returns a plain int instead.
  /// </summary>
  public void setState(SWIGTYPE_p_RentaTro__StateId Id) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_setState(swigCPtr, SWIGTYPE_p_RentaTro__StateId.getCPtr(Id));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getState() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getState(swigCPtr);
    return ret;
  }

  public int getVoteIndex() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getVoteIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns another controller wrapper, built with ownership false like getBase.
  /// </summary>
  public CCtrlerTD5V5Referee getTD5V5RefereeCtrler() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getTD5V5RefereeCtrler(swigCPtr);
    CCtrlerTD5V5Referee ret = new CCtrlerTD5V5Referee(cPtr, false);
    return ret;
  }

  public WerewolfTime getTime() {
    // Unlike the pointer getters here, which pass false, the WerewolfTime is constructed with
    // ownership true.
    WerewolfTime ret = new WerewolfTime(JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Chat room names cross as strings; the setters check for a queued native exception after the
  /// call, while the getters do not.
  /// </summary>
  public string getNormalChatRoom() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getNormalChatRoom(swigCPtr);
    return ret;
  }

  public void setNormalChatRoom(string ChatRoomName) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_setNormalChatRoom(swigCPtr, ChatRoomName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getWerewolfChatRoom() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getWerewolfChatRoom(swigCPtr);
    return ret;
  }

  public void setWerewolfChatRoom(string ChatRoomName) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_setWerewolfChatRoom(swigCPtr, ChatRoomName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answers for one user within the vote selected by VoteIndex.
  /// </summary>
  public bool isOnPkTable(int UserId, int VoteIndex) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_isOnPkTable(swigCPtr, UserId, VoteIndex);
    return ret;
  }

  public int getGuardUserIdLastNight() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee_getGuardUserIdLastNight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the player's previous fight state and a death flag, casting the state enum to int like
  /// the other enum arguments.
  /// </summary>
  public void _NotifyFightStateChange(CWereWolfPlayer pPlayer, FightPlayerState OldFightState, bool bDead) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerReferee__NotifyFightStateChange(swigCPtr, CWereWolfPlayer.getCPtr(pPlayer), (int)OldFightState, bDead);
  }

}

}
