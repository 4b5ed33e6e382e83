/*
 * Connects a native referee-controller listener to C# in both directions. Each instance wraps a
 * native listener through swigCPtr, and the public constructor creates that object and then
 * registers C# delegates for every callback that a subclass overrides. When native code fires an
 * event, the matching SwigDirector method wraps the raw pointers as non-owning CCtrlerReferee,
 * IIntKeyValueContainer or CWereWolfPlayer objects, casts int codes back to their enums, and calls
 * the virtual on... method. Calling an on... method from C# goes the other way, into the native
 * implementation. Dispose frees the native object only when this wrapper owns it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this and override any on... method to receive that event. Overrides are found by
/// reflection at construction time, and methods left alone get no delegate in SwigDirectorConnect.
/// </summary>
public class ICtrlerRefereeListener : BaseListener {
  /// <summary>
  /// Handle to this class's own native object. The base class was handed the upcast pointer
  /// instead, which can sit at a different address when the native types use multiple inheritance.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn true makes Dispose delete it, while the callbacks
  /// below pass false for objects that native code still owns. No director is connected on this
  /// path, so overrides on a wrapper built this way are never reached from native code.
  /// </summary>
  internal ICtrlerRefereeListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a new native listener that this wrapper owns, then connects the director. The chained
  /// this(...) runs first, so swigCPtr is set before SwigDirectorConnect passes it on. Inside it,
  /// GetType() already reports the most derived type, which is what lets a subclass's overrides be
  /// detected from this base constructor.
  /// </summary>
  public ICtrlerRefereeListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ICtrlerRefereeListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Gives P/Invoke calls the raw handle. A null wrapper maps to a zero handle, so native code
  /// receives a null pointer instead of the call throwing in C#.
  /// </summary>
  internal static HandleRef getCPtr(ICtrlerRefereeListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when the object was never disposed explicitly, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~ICtrlerRefereeListener() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls find the handle already zero and skip the delete. Ownership is cleared before
  /// the native delete, so the same native object is freed at most once by this wrapper.
  /// </summary>
  public override void Dispose() {
    // Serializes an explicit Dispose with the finalizer's call, so the handle test and the reset
    // happen as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ICtrlerRefereeListener(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so any later call through getCPtr
        // hands native code a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once disposal has run. base.Dispose then handles whatever
      // handle state BaseListener keeps for the upcast pointer.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass overrides this method, the SwigExplicit entry is called. A base.onReady() from
  /// inside the override then reaches the native class's own implementation instead of dispatching
  /// virtually back into C#. Otherwise the plain virtual entry is used. The override test runs
  /// reflection on every call, and a null pRefereeCtrler arrives natively as a null pointer.
  /// </summary>
  public virtual void onReady(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onReady", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onReadySwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onReady(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as onReady, keyed on swigMethodTypes1.
  /// </summary>
  public virtual void onStartPrepare(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onStartPrepare", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStartPrepareSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStartPrepare(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Same dispatch as onReady, keyed on swigMethodTypes2. Only the referee handle crosses the
  /// boundary.
  /// </summary>
  public virtual void onStopPrepare(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onStopPrepare", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStopPrepareSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStopPrepare(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Same dispatch as onReady, keyed on swigMethodTypes3.
  /// </summary>
  public virtual void onStartFight(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onStartFight", swigMethodTypes3)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStartFightSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStartFight(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Same dispatch as onReady, keyed on swigMethodTypes4.
  /// </summary>
  public virtual void onStopFight(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onStopFight", swigMethodTypes4)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStopFightSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStopFight(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Same dispatch as onReady, keyed on swigMethodTypes5.
  /// </summary>
  public virtual void onRestored(CCtrlerReferee pRefereeCtrler) {
    if (SwigDerivedClassHasMethod("onRestored", swigMethodTypes5)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onRestoredSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onRestored(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler));
  }

  /// <summary>
  /// Id is passed through as a plain int with no enum conversion, so its meaning is entirely up to
  /// the native side.
  /// </summary>
  public virtual void onStateChange(CCtrlerReferee pRefereeCtrler, int Id) {
    if (SwigDerivedClassHasMethod("onStateChange", swigMethodTypes6)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStateChangeSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Id);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onStateChange(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Id);
  }

  /// <summary>
  /// UserId goes across unchanged, and the override check uses the (CCtrlerReferee, int) signature
  /// in swigMethodTypes7.
  /// </summary>
  public virtual void onBeginSpeak(CCtrlerReferee pRefereeCtrler, int UserId) {
    if (SwigDerivedClassHasMethod("onBeginSpeak", swigMethodTypes7)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onBeginSpeakSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onBeginSpeak(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
  }

  /// <summary>
  /// Has the same signature as onBeginSpeak but a separate type array and native entry pair.
  /// Overriding one does not affect the other.
  /// </summary>
  public virtual void onEndSpeak(CCtrlerReferee pRefereeCtrler, int UserId) {
    if (SwigDerivedClassHasMethod("onEndSpeak", swigMethodTypes8)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onEndSpeakSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onEndSpeak(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
  }

  /// <summary>
  /// The bool is marshalled by the P/Invoke layer and passed after UserId, in the same order as the
  /// native signature.
  /// </summary>
  public virtual void onRunForSheriff(CCtrlerReferee pRefereeCtrler, int UserId, bool bRunForSheriff) {
    if (SwigDerivedClassHasMethod("onRunForSheriff", swigMethodTypes9)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onRunForSheriffSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, bRunForSheriff);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onRunForSheriff(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, bRunForSheriff);
  }

  /// <summary>
  /// RoundTheClock crosses the boundary as its underlying int. SwigDirectoronTimeChange casts it
  /// back, so the C# enum values must match the native numbering for both directions to agree.
  /// </summary>
  public virtual void onTimeChange(CCtrlerReferee pRefereeCtrler, int Day, ERoundTheClock RoundTheClock) {
    if (SwigDerivedClassHasMethod("onTimeChange", swigMethodTypes10)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onTimeChangeSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Day, (int)RoundTheClock);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onTimeChange(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Day, (int)RoundTheClock);
  }

  /// <summary>
  /// VoteIndex is forwarded as-is, and no range check happens on this side.
  /// </summary>
  public virtual void onVoteIndexChange(CCtrlerReferee pRefereeCtrler, int VoteIndex) {
    if (SwigDerivedClassHasMethod("onVoteIndexChange", swigMethodTypes11)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onVoteIndexChangeSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), VoteIndex);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onVoteIndexChange(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), VoteIndex);
  }

  /// <summary>
  /// Argument order matters here: UserId comes before TargetUserId in both entries and in the
  /// callback delegate, so swapping them would reverse who acts on whom.
  /// </summary>
  public virtual void onBite(CCtrlerReferee pRefereeCtrler, int UserId, int TargetUserId) {
    if (SwigDerivedClassHasMethod("onBite", swigMethodTypes12)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onBiteSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, TargetUserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onBite(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, TargetUserId);
  }

  /// <summary>
  /// The container goes across as a handle only, so native code reads its contents. A null
  /// pDeadUserIds becomes a zero handle.
  /// </summary>
  public virtual void onSunrise(CCtrlerReferee pRefereeCtrler, IIntKeyValueContainer pDeadUserIds, bool bCanShot) {
    if (SwigDerivedClassHasMethod("onSunrise", swigMethodTypes13)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onSunriseSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), IIntKeyValueContainer.getCPtr(pDeadUserIds), bCanShot);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onSunrise(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), IIntKeyValueContainer.getCPtr(pDeadUserIds), bCanShot);
  }

  /// <summary>
  /// Result is cast to int, and the arguments go out in the order Result, SheriffUserId, container.
  /// swigMethodTypes14 lists the enum type, not int, because reflection matches this C# signature.
  /// </summary>
  public virtual void onSherifResult(CCtrlerReferee pRefereeCtrler, ERunForSheriffResult Result, int SheriffUserId, IIntKeyValueContainer pPKUserIds) {
    if (SwigDerivedClassHasMethod("onSherifResult", swigMethodTypes14)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onSherifResultSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)Result, SheriffUserId, IIntKeyValueContainer.getCPtr(pPKUserIds));
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onSherifResult(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)Result, SheriffUserId, IIntKeyValueContainer.getCPtr(pPKUserIds));
  }

  /// <summary>
  /// Result is sent as an int and pTickets as a handle. A null container is forwarded as a null
  /// pointer.
  /// </summary>
  public virtual void onVoteResult(CCtrlerReferee pRefereeCtrler, EVoteResult Result, IIntKeyValueContainer pTickets, bool bCanShot) {
    if (SwigDerivedClassHasMethod("onVoteResult", swigMethodTypes15)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onVoteResultSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)Result, IIntKeyValueContainer.getCPtr(pTickets), bCanShot);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onVoteResult(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)Result, IIntKeyValueContainer.getCPtr(pTickets), bCanShot);
  }

  /// <summary>
  /// Profession is converted to int for the native call and converted back in
  /// SwigDirectoronNotifyProfession.
  /// </summary>
  public virtual void onNotifyProfession(CCtrlerReferee pRefereeCtrler, int UserId, EProfession Profession) {
    if (SwigDerivedClassHasMethod("onNotifyProfession", swigMethodTypes16)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyProfessionSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, (int)Profession);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyProfession(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId, (int)Profession);
  }

  /// <summary>
  /// Same single-UserId shape as onNotifySuicide, but keyed on swigMethodTypes17.
  /// </summary>
  public virtual void onNotifySheriffChange(CCtrlerReferee pRefereeCtrler, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifySheriffChange", swigMethodTypes17)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySheriffChangeSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySheriffChange(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
  }

  /// <summary>
  /// Keyed on swigMethodTypes18. A subclass override must keep the exact (CCtrlerReferee, int)
  /// parameter list to be detected.
  /// </summary>
  public virtual void onNotifySuicide(CCtrlerReferee pRefereeCtrler, int UserId) {
    if (SwigDerivedClassHasMethod("onNotifySuicide", swigMethodTypes18)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySuicideSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySuicide(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), UserId);
  }

  /// <summary>
  /// DeadUserId is the only payload besides the referee handle.
  /// </summary>
  public virtual void onShot(CCtrlerReferee pRefereeCtrler, int DeadUserId) {
    if (SwigDerivedClassHasMethod("onShot", swigMethodTypes19)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onShotSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), DeadUserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onShot(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), DeadUserId);
  }

  /// <summary>
  /// The method name is spelled onNotifyAntidoteReult, and the same spelling is used in the
  /// reflection lookup. Renaming only one of them would break override detection.
  /// </summary>
  public virtual void onNotifyAntidoteReult(CCtrlerReferee pRefereeCtrler, bool Result) {
    if (SwigDerivedClassHasMethod("onNotifyAntidoteReult", swigMethodTypes20)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyAntidoteReultSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Result);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyAntidoteReult(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Result);
  }

  /// <summary>
  /// Shares the name spelling rule of onNotifyAntidoteReult. Result comes first, then UserId and
  /// TargetUserId.
  /// </summary>
  public virtual void onNotifyPoisonReult(CCtrlerReferee pRefereeCtrler, bool Result, int UserId, int TargetUserId) {
    if (SwigDerivedClassHasMethod("onNotifyPoisonReult", swigMethodTypes21)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyPoisonReultSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Result, UserId, TargetUserId);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyPoisonReult(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), Result, UserId, TargetUserId);
  }

  /// <summary>
  /// SpeakOrder crosses as its underlying int value.
  /// </summary>
  public virtual void onNotifySpeakOrder(CCtrlerReferee pRefereeCtrler, ESpeakOrder SpeakOrder) {
    if (SwigDerivedClassHasMethod("onNotifySpeakOrder", swigMethodTypes22)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySpeakOrderSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)SpeakOrder);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifySpeakOrder(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), (int)SpeakOrder);
  }

  /// <summary>
  /// EndTime is passed as a double with no unit conversion on this side, so it is whatever the
  /// native clock uses.
  /// </summary>
  public virtual void onNotifyBeginCountdown(CCtrlerReferee pRefereeCtrler, double EndTime) {
    if (SwigDerivedClassHasMethod("onNotifyBeginCountdown", swigMethodTypes23)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyBeginCountdownSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), EndTime);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onNotifyBeginCountdown(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), EndTime);
  }

  /// <summary>
  /// The player goes across as a handle, and OldFightState as an int. bDead is passed last.
  /// </summary>
  public virtual void onPlayerStateChange(CCtrlerReferee pRefereeCtrler, CWereWolfPlayer pPlayer, FightPlayerState OldFightState, bool bDead) {
    if (SwigDerivedClassHasMethod("onPlayerStateChange", swigMethodTypes24)) JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onPlayerStateChangeSwigExplicitICtrlerRefereeListener(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), CWereWolfPlayer.getCPtr(pPlayer), (int)OldFightState, bDead);
    else JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_onPlayerStateChange(swigCPtr, CCtrlerReferee.getCPtr(pRefereeCtrler), CWereWolfPlayer.getCPtr(pPlayer), (int)OldFightState, bDead);
  }

  /// <summary>
  /// Creates a delegate only for methods a subclass overrides, and the rest stay null. Storing the
  /// delegates in fields keeps them reachable for as long as this object lives, because the
  /// function pointers handed to native code stay valid only while their delegates are alive.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onReady", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateICtrlerRefereeListener_0(SwigDirectoronReady);
    if (SwigDerivedClassHasMethod("onStartPrepare", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateICtrlerRefereeListener_1(SwigDirectoronStartPrepare);
    if (SwigDerivedClassHasMethod("onStopPrepare", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateICtrlerRefereeListener_2(SwigDirectoronStopPrepare);
    if (SwigDerivedClassHasMethod("onStartFight", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateICtrlerRefereeListener_3(SwigDirectoronStartFight);
    if (SwigDerivedClassHasMethod("onStopFight", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateICtrlerRefereeListener_4(SwigDirectoronStopFight);
    if (SwigDerivedClassHasMethod("onRestored", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateICtrlerRefereeListener_5(SwigDirectoronRestored);
    if (SwigDerivedClassHasMethod("onStateChange", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateICtrlerRefereeListener_6(SwigDirectoronStateChange);
    if (SwigDerivedClassHasMethod("onBeginSpeak", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateICtrlerRefereeListener_7(SwigDirectoronBeginSpeak);
    if (SwigDerivedClassHasMethod("onEndSpeak", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateICtrlerRefereeListener_8(SwigDirectoronEndSpeak);
    if (SwigDerivedClassHasMethod("onRunForSheriff", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateICtrlerRefereeListener_9(SwigDirectoronRunForSheriff);
    if (SwigDerivedClassHasMethod("onTimeChange", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateICtrlerRefereeListener_10(SwigDirectoronTimeChange);
    if (SwigDerivedClassHasMethod("onVoteIndexChange", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateICtrlerRefereeListener_11(SwigDirectoronVoteIndexChange);
    if (SwigDerivedClassHasMethod("onBite", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateICtrlerRefereeListener_12(SwigDirectoronBite);
    if (SwigDerivedClassHasMethod("onSunrise", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateICtrlerRefereeListener_13(SwigDirectoronSunrise);
    if (SwigDerivedClassHasMethod("onSherifResult", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateICtrlerRefereeListener_14(SwigDirectoronSherifResult);
    if (SwigDerivedClassHasMethod("onVoteResult", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateICtrlerRefereeListener_15(SwigDirectoronVoteResult);
    if (SwigDerivedClassHasMethod("onNotifyProfession", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateICtrlerRefereeListener_16(SwigDirectoronNotifyProfession);
    if (SwigDerivedClassHasMethod("onNotifySheriffChange", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateICtrlerRefereeListener_17(SwigDirectoronNotifySheriffChange);
    if (SwigDerivedClassHasMethod("onNotifySuicide", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateICtrlerRefereeListener_18(SwigDirectoronNotifySuicide);
    if (SwigDerivedClassHasMethod("onShot", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateICtrlerRefereeListener_19(SwigDirectoronShot);
    if (SwigDerivedClassHasMethod("onNotifyAntidoteReult", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateICtrlerRefereeListener_20(SwigDirectoronNotifyAntidoteReult);
    if (SwigDerivedClassHasMethod("onNotifyPoisonReult", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateICtrlerRefereeListener_21(SwigDirectoronNotifyPoisonReult);
    if (SwigDerivedClassHasMethod("onNotifySpeakOrder", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateICtrlerRefereeListener_22(SwigDirectoronNotifySpeakOrder);
    if (SwigDerivedClassHasMethod("onNotifyBeginCountdown", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateICtrlerRefereeListener_23(SwigDirectoronNotifyBeginCountdown);
    if (SwigDerivedClassHasMethod("onPlayerStateChange", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateICtrlerRefereeListener_24(SwigDirectoronPlayerStateChange);

    // Passed to the connect call as a zero pointer.
    IntPtr swigdir_ICtrlerRefereeListener = IntPtr.Zero;
    // The 25 delegates go to native code in index order 0 to 24. Adding or reordering a callback
    // means changing this argument list, the delegate types and the native side together.
    JalvoLiaCorePINVOKE.CSharp_ICtrlerRefereeListener_director_connect(swigdir_ICtrlerRefereeListener, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// members of the runtime type. The type arrays must match the declared signatures. For a
  /// subclass that overrides onBite, the lookup finds the subclass's method, whose DeclaringType is
  /// the subclass, so IsSubclassOf is true. Without an override, DeclaringType is
  /// ICtrlerRefereeListener itself, and a type is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICtrlerRefereeListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// This array lists the C# parameter types of onReady for the reflection lookup. It is shared by
  /// the per-call check and by SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CCtrlerReferee) };
  /// <summary>
  /// The native-facing signature, with every object as an IntPtr. pObj is the first argument but is
  /// not used by the handler.
  /// </summary>
  public delegate void SwigDelegateICtrlerRefereeListener_0(IntPtr pObj, IntPtr pRefereeCtrler);
  /// <summary>
  /// Holds the delegate so that the garbage collector does not free the callback that native code
  /// will invoke.
  /// </summary>
  private SwigDelegateICtrlerRefereeListener_0 swigDelegate0;

  /// <summary>
  /// The attribute marks this handler as a callback entry from native code, which ahead-of-time
  /// compiled Mono builds need.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_0))]
  private void SwigDirectoronReady(IntPtr pObj, IntPtr pRefereeCtrler) {
    // The referee is wrapped with ownership false, so disposing or finalizing this temporary
    // wrapper never deletes the native controller. A new wrapper is made on every callback, so
    // reference equality between calls does not hold.
    onReady(new CCtrlerReferee(pRefereeCtrler, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(CCtrlerReferee) };
  public delegate void SwigDelegateICtrlerRefereeListener_1(IntPtr pObj, IntPtr pRefereeCtrler);
  private SwigDelegateICtrlerRefereeListener_1 swigDelegate1;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_1))]
  private void SwigDirectoronStartPrepare(IntPtr pObj, IntPtr pRefereeCtrler) {
    onStartPrepare(new CCtrlerReferee(pRefereeCtrler, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(CCtrlerReferee) };
  public delegate void SwigDelegateICtrlerRefereeListener_2(IntPtr pObj, IntPtr pRefereeCtrler);
  private SwigDelegateICtrlerRefereeListener_2 swigDelegate2;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_2))]
  private void SwigDirectoronStopPrepare(IntPtr pObj, IntPtr pRefereeCtrler) {
    onStopPrepare(new CCtrlerReferee(pRefereeCtrler, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(CCtrlerReferee) };
  public delegate void SwigDelegateICtrlerRefereeListener_3(IntPtr pObj, IntPtr pRefereeCtrler);
  private SwigDelegateICtrlerRefereeListener_3 swigDelegate3;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_3))]
  private void SwigDirectoronStartFight(IntPtr pObj, IntPtr pRefereeCtrler) {
    onStartFight(new CCtrlerReferee(pRefereeCtrler, false));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(CCtrlerReferee) };
  public delegate void SwigDelegateICtrlerRefereeListener_4(IntPtr pObj, IntPtr pRefereeCtrler);
  private SwigDelegateICtrlerRefereeListener_4 swigDelegate4;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_4))]
  private void SwigDirectoronStopFight(IntPtr pObj, IntPtr pRefereeCtrler) {
    onStopFight(new CCtrlerReferee(pRefereeCtrler, false));
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(CCtrlerReferee) };
  public delegate void SwigDelegateICtrlerRefereeListener_5(IntPtr pObj, IntPtr pRefereeCtrler);
  private SwigDelegateICtrlerRefereeListener_5 swigDelegate5;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_5))]
  private void SwigDirectoronRestored(IntPtr pObj, IntPtr pRefereeCtrler) {
    onRestored(new CCtrlerReferee(pRefereeCtrler, false));
  }

  /// <summary>
  /// Lists int as the second type because onStateChange takes a plain int Id.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_6(IntPtr pObj, IntPtr pRefereeCtrler, int Id);
  private SwigDelegateICtrlerRefereeListener_6 swigDelegate6;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_6))]
  private void SwigDirectoronStateChange(IntPtr pObj, IntPtr pRefereeCtrler, int Id) {
    onStateChange(new CCtrlerReferee(pRefereeCtrler, false), Id);
  }

  private static Type[] swigMethodTypes7 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_7(IntPtr pObj, IntPtr pRefereeCtrler, int UserId);
  private SwigDelegateICtrlerRefereeListener_7 swigDelegate7;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_7))]
  private void SwigDirectoronBeginSpeak(IntPtr pObj, IntPtr pRefereeCtrler, int UserId) {
    onBeginSpeak(new CCtrlerReferee(pRefereeCtrler, false), UserId);
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_8(IntPtr pObj, IntPtr pRefereeCtrler, int UserId);
  private SwigDelegateICtrlerRefereeListener_8 swigDelegate8;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_8))]
  private void SwigDirectoronEndSpeak(IntPtr pObj, IntPtr pRefereeCtrler, int UserId) {
    onEndSpeak(new CCtrlerReferee(pRefereeCtrler, false), UserId);
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(CCtrlerReferee), typeof(int), typeof(bool) };
  public delegate void SwigDelegateICtrlerRefereeListener_9(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, bool bRunForSheriff);
  private SwigDelegateICtrlerRefereeListener_9 swigDelegate9;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_9))]
  private void SwigDirectoronRunForSheriff(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, bool bRunForSheriff) {
    onRunForSheriff(new CCtrlerReferee(pRefereeCtrler, false), UserId, bRunForSheriff);
  }

  /// <summary>
  /// The type array names ERoundTheClock, because reflection matches the C# override, while the
  /// delegate below takes int, because that is what crosses the boundary.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CCtrlerReferee), typeof(int), typeof(ERoundTheClock) };
  public delegate void SwigDelegateICtrlerRefereeListener_10(IntPtr pObj, IntPtr pRefereeCtrler, int Day, int RoundTheClock);
  private SwigDelegateICtrlerRefereeListener_10 swigDelegate10;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_10))]
  private void SwigDirectoronTimeChange(IntPtr pObj, IntPtr pRefereeCtrler, int Day, int RoundTheClock) {
    // Casts the native int back to ERoundTheClock. A number with no named member still casts, and
    // the override receives that raw value.
    onTimeChange(new CCtrlerReferee(pRefereeCtrler, false), Day, (ERoundTheClock)RoundTheClock);
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_11(IntPtr pObj, IntPtr pRefereeCtrler, int VoteIndex);
  private SwigDelegateICtrlerRefereeListener_11 swigDelegate11;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_11))]
  private void SwigDirectoronVoteIndexChange(IntPtr pObj, IntPtr pRefereeCtrler, int VoteIndex) {
    onVoteIndexChange(new CCtrlerReferee(pRefereeCtrler, false), VoteIndex);
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(CCtrlerReferee), typeof(int), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_12(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, int TargetUserId);
  private SwigDelegateICtrlerRefereeListener_12 swigDelegate12;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_12))]
  private void SwigDirectoronBite(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, int TargetUserId) {
    onBite(new CCtrlerReferee(pRefereeCtrler, false), UserId, TargetUserId);
  }

  /// <summary>
  /// The container's C# type appears here, while its delegate parameter is an IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CCtrlerReferee), typeof(IIntKeyValueContainer), typeof(bool) };
  public delegate void SwigDelegateICtrlerRefereeListener_13(IntPtr pObj, IntPtr pRefereeCtrler, IntPtr pDeadUserIds, bool bCanShot);
  private SwigDelegateICtrlerRefereeListener_13 swigDelegate13;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_13))]
  private void SwigDirectoronSunrise(IntPtr pObj, IntPtr pRefereeCtrler, IntPtr pDeadUserIds, bool bCanShot) {
    // Both the referee and the dead-user container are wrapped without ownership. Keeping either
    // wrapper beyond the callback does not keep the native object alive.
    onSunrise(new CCtrlerReferee(pRefereeCtrler, false), new IIntKeyValueContainer(pDeadUserIds, false), bCanShot);
  }

  /// <summary>
  /// Four types are listed in the same order as onSherifResult, with the enum type rather than int.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CCtrlerReferee), typeof(ERunForSheriffResult), typeof(int), typeof(IIntKeyValueContainer) };
  public delegate void SwigDelegateICtrlerRefereeListener_14(IntPtr pObj, IntPtr pRefereeCtrler, int Result, int SheriffUserId, IntPtr pPKUserIds);
  private SwigDelegateICtrlerRefereeListener_14 swigDelegate14;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_14))]
  private void SwigDirectoronSherifResult(IntPtr pObj, IntPtr pRefereeCtrler, int Result, int SheriffUserId, IntPtr pPKUserIds) {
    // Result is cast back to ERunForSheriffResult, and pPKUserIds is wrapped without ownership
    // before the override sees them.
    onSherifResult(new CCtrlerReferee(pRefereeCtrler, false), (ERunForSheriffResult)Result, SheriffUserId, new IIntKeyValueContainer(pPKUserIds, false));
  }

  /// <summary>
  /// The EVoteResult and container types mirror the onVoteResult overload exactly, as the lookup
  /// requires.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CCtrlerReferee), typeof(EVoteResult), typeof(IIntKeyValueContainer), typeof(bool) };
  public delegate void SwigDelegateICtrlerRefereeListener_15(IntPtr pObj, IntPtr pRefereeCtrler, int Result, IntPtr pTickets, bool bCanShot);
  private SwigDelegateICtrlerRefereeListener_15 swigDelegate15;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_15))]
  private void SwigDirectoronVoteResult(IntPtr pObj, IntPtr pRefereeCtrler, int Result, IntPtr pTickets, bool bCanShot) {
    // The tickets container is non-owning, like every other pointer wrapped in these callbacks.
    onVoteResult(new CCtrlerReferee(pRefereeCtrler, false), (EVoteResult)Result, new IIntKeyValueContainer(pTickets, false), bCanShot);
  }

  /// <summary>
  /// EProfession is listed here so that an override taking the enum is matched. An overload taking
  /// int would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CCtrlerReferee), typeof(int), typeof(EProfession) };
  public delegate void SwigDelegateICtrlerRefereeListener_16(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, int Profession);
  private SwigDelegateICtrlerRefereeListener_16 swigDelegate16;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_16))]
  private void SwigDirectoronNotifyProfession(IntPtr pObj, IntPtr pRefereeCtrler, int UserId, int Profession) {
    // The int code becomes EProfession by a plain cast, with no validation.
    onNotifyProfession(new CCtrlerReferee(pRefereeCtrler, false), UserId, (EProfession)Profession);
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_17(IntPtr pObj, IntPtr pRefereeCtrler, int UserId);
  private SwigDelegateICtrlerRefereeListener_17 swigDelegate17;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_17))]
  private void SwigDirectoronNotifySheriffChange(IntPtr pObj, IntPtr pRefereeCtrler, int UserId) {
    onNotifySheriffChange(new CCtrlerReferee(pRefereeCtrler, false), UserId);
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_18(IntPtr pObj, IntPtr pRefereeCtrler, int UserId);
  private SwigDelegateICtrlerRefereeListener_18 swigDelegate18;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_18))]
  private void SwigDirectoronNotifySuicide(IntPtr pObj, IntPtr pRefereeCtrler, int UserId) {
    onNotifySuicide(new CCtrlerReferee(pRefereeCtrler, false), UserId);
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(CCtrlerReferee), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_19(IntPtr pObj, IntPtr pRefereeCtrler, int DeadUserId);
  private SwigDelegateICtrlerRefereeListener_19 swigDelegate19;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_19))]
  private void SwigDirectoronShot(IntPtr pObj, IntPtr pRefereeCtrler, int DeadUserId) {
    onShot(new CCtrlerReferee(pRefereeCtrler, false), DeadUserId);
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(CCtrlerReferee), typeof(bool) };
  public delegate void SwigDelegateICtrlerRefereeListener_20(IntPtr pObj, IntPtr pRefereeCtrler, bool Result);
  private SwigDelegateICtrlerRefereeListener_20 swigDelegate20;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_20))]
  private void SwigDirectoronNotifyAntidoteReult(IntPtr pObj, IntPtr pRefereeCtrler, bool Result) {
    onNotifyAntidoteReult(new CCtrlerReferee(pRefereeCtrler, false), Result);
  }

  private static Type[] swigMethodTypes21 = new Type[] { typeof(CCtrlerReferee), typeof(bool), typeof(int), typeof(int) };
  public delegate void SwigDelegateICtrlerRefereeListener_21(IntPtr pObj, IntPtr pRefereeCtrler, bool Result, int UserId, int TargetUserId);
  private SwigDelegateICtrlerRefereeListener_21 swigDelegate21;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_21))]
  private void SwigDirectoronNotifyPoisonReult(IntPtr pObj, IntPtr pRefereeCtrler, bool Result, int UserId, int TargetUserId) {
    onNotifyPoisonReult(new CCtrlerReferee(pRefereeCtrler, false), Result, UserId, TargetUserId);
  }

  /// <summary>
  /// The single enum parameter is listed as ESpeakOrder, while the delegate below carries it as
  /// int.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CCtrlerReferee), typeof(ESpeakOrder) };
  public delegate void SwigDelegateICtrlerRefereeListener_22(IntPtr pObj, IntPtr pRefereeCtrler, int SpeakOrder);
  private SwigDelegateICtrlerRefereeListener_22 swigDelegate22;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_22))]
  private void SwigDirectoronNotifySpeakOrder(IntPtr pObj, IntPtr pRefereeCtrler, int SpeakOrder) {
    // SpeakOrder is cast back from its int code before dispatch.
    onNotifySpeakOrder(new CCtrlerReferee(pRefereeCtrler, false), (ESpeakOrder)SpeakOrder);
  }

  /// <summary>
  /// Lists double to match EndTime, so an override taking float or long would not be found.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CCtrlerReferee), typeof(double) };
  public delegate void SwigDelegateICtrlerRefereeListener_23(IntPtr pObj, IntPtr pRefereeCtrler, double EndTime);
  private SwigDelegateICtrlerRefereeListener_23 swigDelegate23;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_23))]
  private void SwigDirectoronNotifyBeginCountdown(IntPtr pObj, IntPtr pRefereeCtrler, double EndTime) {
    // EndTime reaches the override with no change, as the same double that native code passed.
    onNotifyBeginCountdown(new CCtrlerReferee(pRefereeCtrler, false), EndTime);
  }

  /// <summary>
  /// Lists the player and fight-state types, in order, for the lookup of onPlayerStateChange.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CCtrlerReferee), typeof(CWereWolfPlayer), typeof(FightPlayerState), typeof(bool) };
  public delegate void SwigDelegateICtrlerRefereeListener_24(IntPtr pObj, IntPtr pRefereeCtrler, IntPtr pPlayer, int OldFightState, bool bDead);
  private SwigDelegateICtrlerRefereeListener_24 swigDelegate24;

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateICtrlerRefereeListener_24))]
  private void SwigDirectoronPlayerStateChange(IntPtr pObj, IntPtr pRefereeCtrler, IntPtr pPlayer, int OldFightState, bool bDead) {
    // The player is wrapped without ownership, and OldFightState is cast back from int. The
    // override receives the state before the change together with the bDead flag.
    onPlayerStateChange(new CCtrlerReferee(pRefereeCtrler, false), new CWereWolfPlayer(pPlayer, false), (FightPlayerState)OldFightState, bDead);
  }

}

}
