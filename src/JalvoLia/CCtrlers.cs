/*
 * Exposes native game controllers to C# as thin value-type handles, each struct holding one native
 * pointer in swigCPtr. Instance members forward to a matching JalvoLiaCorePINVOKE entry point with
 * swigCPtr as the first argument, apart from IsNull, SetNull and getCPtr. Native objects that come
 * back are raw pointers, wrapped in new handle structs built with cMemoryOwn false, so one native
 * object can be reached through many struct copies. Structs cannot inherit, so each type reaches
 * its base type's members through getBase: for example, CCtrlerHeroBag leads to CCtrlerItemBag and
 * then to CCtrlerUniqueIdKeyBag. Calls that pass a string, including the public constructors,
 * check the pending-exception slot after the native call and throw what it holds; the other calls
 * do not check it.
 */
using System;

namespace JalvoLia {

	/// <summary>
	/// Handle to a native referee controller. Fight settings and state are StrKeyValue wrapper
	/// properties, while the two elapsed times are plain doubles fetched by a native call each time
	/// they are read.
	/// </summary>
	public struct CCtrlerCustomReferee {
		/// <summary>
		/// The struct's only state. Because it is a public field of a value type, assignment copies
		/// it, so every copy addresses the same native object while IsNull and SetNull act on one
		/// copy.
		/// </summary>
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Wraps an existing pointer without any native call. Passing IntPtr.Zero gives a handle
		/// whose IsNull is true.
		/// </summary>
		internal CCtrlerCustomReferee(System.IntPtr cPtr, bool cMemoryOwn) {
			// The HandleRef's wrapper object is null, so only the pointer value is carried into
			// native calls.
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public bool IsNull{
			get{
				// Also true for default(CCtrlerCustomReferee), since a default HandleRef has a
				// zero Handle.
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// Clears only this copy, and makes no native call, so the native object itself is left as
		/// it was. For example, after a = b and a.SetNull(), a.IsNull is true while b.IsNull stays
		/// false.
		/// </summary>
		public void SetNull(){
			// The check only skips rebuilding a HandleRef that is already zero. The outcome is the
			// same either way.
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		/// <summary>
		/// Gives other wrappers and setters the HandleRef to pass into native calls. It is returned
		/// by value, so changing the result does not change obj.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerCustomReferee obj) {
			return obj.swigCPtr;
		}
		/// <summary>
		/// The native side returns the pointer for the CCustomCtrler view of this referee, and that
		/// pointer is wrapped with cMemoryOwn false. Call this to use members declared on the base
		/// type.
		/// </summary>
		public CCustomCtrler getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_getBase(swigCPtr);
			CCustomCtrler ret = new CCustomCtrler(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Nothing is cached in the struct, so two reads can return different values.
		/// </summary>
		public double getPrepareElapsedTime() {
			double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_getPrepareElapsedTime(swigCPtr);
			return ret;
		}

		public double getFightElapsedTime() {
			double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_getFightElapsedTime(swigCPtr);
			return ret;
		}

		/// <summary>
		/// Each get builds a new StrKeyValueEFightType around the pointer returned by the native
		/// getter. Each set sends only the handle held by the given wrapper. Every property below
		/// in this file follows the same get/set shape, differing only in the wrapper type.
		/// </summary>
		public StrKeyValueEFightType FightType {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightType_set(swigCPtr, StrKeyValueEFightType.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightType_get(swigCPtr);
				StrKeyValueEFightType ret = new StrKeyValueEFightType(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// Names are held as StrKeyValueString wrappers rather than C# strings, so no string
		/// marshalling or pending-exception check takes place here.
		/// </summary>
		public StrKeyValueString FightName {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightName_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightName_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// A wrapper whose IsNull is true passes a zero pointer to the native setter. This struct
		/// makes no check before the call.
		/// </summary>
		public StrKeyValueRefereeState State {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_State_set(swigCPtr, StrKeyValueRefereeState.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_State_get(swigCPtr);
				StrKeyValueRefereeState ret = new StrKeyValueRefereeState(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// PrepareDuration and FightDuration are double-typed wrappers. They sit beside
		/// getPrepareElapsedTime and getFightElapsedTime, which are plain doubles read on each
		/// call.
		/// </summary>
		public StrKeyValueDouble PrepareDuration {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_PrepareDuration_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_PrepareDuration_get(swigCPtr);
				StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueDouble FightDuration {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightDuration_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_FightDuration_get(swigCPtr);
				StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueBool AllowHeroReborn {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_AllowHeroReborn_set(swigCPtr, StrKeyValueBool.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_AllowHeroReborn_get(swigCPtr);
				StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString HeroRebornRuleName {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_HeroRebornRuleName_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_HeroRebornRuleName_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// The only int-typed setting on the referee, so it takes StrKeyValueInt where the
		/// durations take StrKeyValueDouble.
		/// </summary>
		public StrKeyValueInt ThinkInterval {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_ThinkInterval_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_ThinkInterval_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString BaseWinDrop {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_BaseWinDrop_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_BaseWinDrop_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString ExtraWinDrop {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_ExtraWinDrop_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_ExtraWinDrop_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// The only multi-string property of the referee, so it uses StrKeyValueStrings.
		/// </summary>
		public StrKeyValueStrings HeroBuff {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_HeroBuff_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_HeroBuff_get(swigCPtr);
				StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// The only float-typed property in this file. The durations use StrKeyValueDouble instead.
		/// </summary>
		public StrKeyValueFloat KilledAwardFactor {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_KilledAwardFactor_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_KilledAwardFactor_get(swigCPtr);
				StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueBool EnableAllWildMonsters {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_EnableAllWildMonsters_set(swigCPtr, StrKeyValueBool.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomReferee_EnableAllWildMonsters_get(swigCPtr);
				StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
				return ret;
			} 
		}

	}

	/// <summary>
	/// Handle to a native per-player controller in a scene. It has the same handle layout as the
	/// referee: counters are StrKeyValueInt properties and names are StrKeyValueString properties.
	/// </summary>
	public struct CCtrlerCustomScenePlayer {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerCustomScenePlayer(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerCustomScenePlayer obj) {
			return obj.swigCPtr;
		}
		/// <summary>
		/// Shares CCustomCtrler as its base with CCtrlerCustomReferee. Code written against
		/// CCustomCtrler can therefore take either type through getBase.
		/// </summary>
		public CCustomCtrler getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_getBase(swigCPtr);
			CCustomCtrler ret = new CCustomCtrler(cPtr, false);
			return ret;
		}

		/// <summary>
		/// The get returns a fresh wrapper each time. Comparing two reads of this property compares
		/// two separate structs, not the native values.
		/// </summary>
		public StrKeyValueInt UserId {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_UserId_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_UserId_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString NickName {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_NickName_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_NickName_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Coin {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Coin_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Coin_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Gold {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Gold_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Gold_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Soul {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Soul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Soul_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Union {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Union_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Union_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Slot {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Slot_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_Slot_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// A separate native field from Soul. Nothing on this side keeps the two in step.
		/// </summary>
		public StrKeyValueInt AddedSoul {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_AddedSoul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_AddedSoul_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// Uses its own wrapper type, StrKeyValueFightPlayerState. The referee's State uses
		/// StrKeyValueRefereeState instead.
		/// </summary>
		public StrKeyValueFightPlayerState FightState {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_FightState_set(swigCPtr, StrKeyValueFightPlayerState.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_FightState_get(swigCPtr);
				StrKeyValueFightPlayerState ret = new StrKeyValueFightPlayerState(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString HeroDefineName {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_HeroDefineName_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_HeroDefineName_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueString HeroActorDefineName {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_HeroActorDefineName_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomScenePlayer_HeroActorDefineName_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

	}

	/// <summary>
	/// Handle to a native hero actor controller. Unlike the two structs above, it can be created
	/// from C#, and it has no StrKeyValue properties: only timing queries, reborn notifications and
	/// listener registration.
	/// </summary>
	public struct CCtrlerHeroActor {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerHeroActor(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		/// <summary>
		/// The this(...) chain calls the native creator first and stores its pointer before the
		/// body runs. The body then throws any exception the native side left pending, so on that
		/// path the caller never receives the struct.
		/// </summary>
		public CCtrlerHeroActor(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerHeroActor(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerHeroActor obj) {
			return obj.swigCPtr;
		}
		/// <summary>
		/// The base view is CCtrlerCustomHeroActor, not CCustomCtrler as for the referee and scene
		/// player.
		/// </summary>
		public CCtrlerCustomHeroActor getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_getBase(swigCPtr);
			CCtrlerCustomHeroActor ret = new CCtrlerCustomHeroActor(cPtr, false);
			return ret;
		}

		/// <summary>
		/// A fresh native read on each call. The struct stores no timing state.
		/// </summary>
		public double getTimedKillDuration() {
			double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_getTimedKillDuration(swigCPtr);
			return ret;
		}

		/// <summary>
		/// Read on demand like getTimedKillDuration. The result depends on native state, including
		/// any earlier notifyEnterRebornTiming call.
		/// </summary>
		public double getRemainderRebornTime() {
			double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_getRemainderRebornTime(swigCPtr);
			return ret;
		}

		/// <summary>
		/// EndTime is passed through unchanged. No check against the current time or against
		/// getRemainderRebornTime is made on this side.
		/// </summary>
		public void notifyEnterRebornTiming(double EndTime) {
			JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_notifyEnterRebornTiming(swigCPtr, EndTime);
		}

		/// <summary>
		/// Takes no arguments. Nothing here enforces that it follows notifyEnterRebornTiming; any
		/// ordering rule is applied natively.
		/// </summary>
		public void notifyLeaveRebornTiming() {
			JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_notifyLeaveRebornTiming(swigCPtr);
		}

		/// <summary>
		/// Only the listener's pointer crosses into native code. This struct stores no reference to
		/// pListener, so nothing here keeps the listener object reachable while it is registered.
		/// </summary>
		public void registerListener(ICtrlerHeroActorListener pListener) {
			JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_registerListener(swigCPtr, ICtrlerHeroActorListener.getCPtr(pListener));
		}

		/// <summary>
		/// The listener is identified by the pointer from ICtrlerHeroActorListener.getCPtr, so pass
		/// the same listener object that was registered.
		/// </summary>
		public void unregisterListener(ICtrlerHeroActorListener pListener) {
			JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroActor_unregisterListener(swigCPtr, ICtrlerHeroActorListener.getCPtr(pListener));
		}

	}

	/// <summary>
	/// Item bag for heroes. Its own members only add getSelectedHero; adding, removing and size
	/// queries go through getBase, which yields the CCtrlerItemBag view.
	/// </summary>
	public struct CCtrlerHeroBag {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerHeroBag(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public CCtrlerHeroBag(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerHeroBag(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerHeroBag obj) {
			return obj.swigCPtr;
		}
		public CCtrlerItemBag getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBag_getBase(swigCPtr);
			CCtrlerItemBag ret = new CCtrlerItemBag(cPtr, false);
			return ret;
		}

		/// <summary>
		/// The returned pointer is wrapped without any check. When the native side returns zero,
		/// the IEntity wraps a zero pointer.
		/// </summary>
		public IEntity getSelectedHero() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBag_getSelectedHero(swigCPtr);
			IEntity ret = new IEntity(cPtr, false);
			return ret;
		}

	}

	/// <summary>
	/// Per-hero record whose base view is CCtrlerItem. It can be created from C# and has a static
	/// lookup of default values by define name.
	/// </summary>
	public struct CCtrlerHeroBaseInfo {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerHeroBaseInfo(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		/// <summary>
		/// Same construction order as CCtrlerHeroActor: native creation first, then a
		/// pending-exception check that throws before the struct reaches the caller.
		/// </summary>
		public CCtrlerHeroBaseInfo(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerHeroBaseInfo(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerHeroBaseInfo obj) {
			return obj.swigCPtr;
		}
		/// <summary>
		/// Chain: CCtrlerHeroBaseInfo to CCtrlerItem, then CCtrlerItem.getBase to
		/// CCtrlerUniqueIdKeyBagItem.
		/// </summary>
		public CCtrlerItem getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_getBase(swigCPtr);
			CCtrlerItem ret = new CCtrlerItem(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Static, so it needs only the define name and no instance pointer. The wrapper is built
		/// before the pending-exception check, so on error it is discarded and the exception is
		/// thrown instead.
		/// </summary>
		public static IStrKeyValueContainer getDefaultValue(string DefineName) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_getDefaultValue(DefineName);
			IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StrKeyValueString Actor {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Actor_set(swigCPtr, StrKeyValueString.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Actor_get(swigCPtr);
				StrKeyValueString ret = new StrKeyValueString(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// Exp and Level are separate native fields. Setting one does not touch the other from this
		/// side.
		/// </summary>
		public StrKeyValueInt Exp {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Exp_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Exp_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		public StrKeyValueInt Level {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Level_set(swigCPtr, StrKeyValueInt.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Level_get(swigCPtr);
				StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// A list of names held as one StrKeyValueStrings wrapper. Changing the list goes through
		/// the set accessor with a whole wrapper.
		/// </summary>
		public StrKeyValueStrings SkillNames {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_SkillNames_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_SkillNames_get(swigCPtr);
				StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// A per-hero flag. This struct does not connect it to CCtrlerHeroBag.getSelectedHero; any
		/// link is made natively.
		/// </summary>
		public StrKeyValueBool Selected {
			set {
				JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Selected_set(swigCPtr, StrKeyValueBool.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerHeroBaseInfo_Selected_get(swigCPtr);
				StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
				return ret;
			} 
		}

	}

	/// <summary>
	/// Bag keyed by int Id, whose base view is CCtrlerCustomKeyBag. Lookups, insertions and
	/// removals each wrap the returned entity pointer with cMemoryOwn false and never check for
	/// zero.
	/// </summary>
	public struct CCtrlerIntIdKeyBag {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerIntIdKeyBag(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerIntIdKeyBag obj) {
			return obj.swigCPtr;
		}
		public CCtrlerCustomKeyBag getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_getBase(swigCPtr);
			CCtrlerCustomKeyBag ret = new CCtrlerCustomKeyBag(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Looks up only. Whether a missing Id gives a zero pointer or something else is decided by
		/// the native function.
		/// </summary>
		public IEntity getItem(int Id) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_getItem(swigCPtr, Id);
			IEntity ret = new IEntity(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Differs from getItem only in which native entry point is called. Choose it when the
		/// entry should be created if absent.
		/// </summary>
		public IEntity getOrAddItem(int Id) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_getOrAddItem(swigCPtr, Id);
			IEntity ret = new IEntity(cPtr, false);
			return ret;
		}

		/// <summary>
		/// The Id overload returns the entity. The IEntity overload below returns a bool instead,
		/// and C# picks between them by argument type.
		/// </summary>
		public IEntity addItem(int Id) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_addItem__SWIG_0(swigCPtr, Id);
			IEntity ret = new IEntity(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Passes an existing entity's pointer and returns the native bool result rather than a
		/// wrapper.
		/// </summary>
		public bool addItem(IEntity pEntity) {
			bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_addItem__SWIG_1(swigCPtr, IEntity.getCPtr(pEntity));
			return ret;
		}

		/// <summary>
		/// The removed entry comes back as an IEntity wrapper built the same way as the lookup
		/// results.
		/// </summary>
		public IEntity removeItem(int Id) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBag_removeItem(swigCPtr, Id);
			IEntity ret = new IEntity(cPtr, false);
			return ret;
		}

	}

	/// <summary>
	/// Item counterpart of CCtrlerIntIdKeyBag. Its only member beyond the handle basics is getBase,
	/// which yields the CCtrlerCustomKeyBagItem view.
	/// </summary>
	public struct CCtrlerIntIdKeyBagItem {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerIntIdKeyBagItem(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerIntIdKeyBagItem obj) {
			return obj.swigCPtr;
		}
		public CCtrlerCustomKeyBagItem getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerIntIdKeyBagItem_getBase(swigCPtr);
			CCtrlerCustomKeyBagItem ret = new CCtrlerCustomKeyBagItem(cPtr, false);
			return ret;
		}

	}

	/// <summary>
	/// Bag item controller whose base view is CCtrlerUniqueIdKeyBagItem. It serves as the base of
	/// CCtrlerHeroBaseInfo and can also be created directly from C#.
	/// </summary>
	public struct CCtrlerItem {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerItem(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		/// <summary>
		/// Native creation runs before the body, whose pending-exception check throws before the
		/// caller receives the struct.
		/// </summary>
		public CCtrlerItem(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerItem(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerItem obj) {
			return obj.swigCPtr;
		}
		public CCtrlerUniqueIdKeyBagItem getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItem_getBase(swigCPtr);
			CCtrlerUniqueIdKeyBagItem ret = new CCtrlerUniqueIdKeyBagItem(cPtr, false);
			return ret;
		}

		/// <summary>
		/// Returns the item as an IItem wrapper built from the native pointer, with no zero check.
		/// </summary>
		public IItem getItem() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItem_getItem(swigCPtr);
			IItem ret = new IItem(cPtr, false);
			return ret;
		}

	}

	/// <summary>
	/// Bag whose entries are addressed by string names, with CCtrlerUniqueIdKeyBag as its base
	/// view. Every method taking a string checks for a pending native exception; the size queries
	/// do not.
	/// </summary>
	public struct CCtrlerItemBag {
		public System.Runtime.InteropServices.HandleRef swigCPtr;
		internal CCtrlerItemBag(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
		}

		public bool IsNull{
			get{
				return swigCPtr.Handle == System.IntPtr.Zero;
			}
		}

		public void SetNull(){
			if (!IsNull) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerItemBag obj) {
			return obj.swigCPtr;
		}
		public CCtrlerUniqueIdKeyBag getBase() {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_getBase(swigCPtr);
			CCtrlerUniqueIdKeyBag ret = new CCtrlerUniqueIdKeyBag(cPtr, false);
			return ret;
		}

		/// <summary>
		/// The one-argument form passes only the define name. The two-argument form below also
		/// passes an entity name.
		/// </summary>
		public IEntity addItem(string DefineName) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_addItem__SWIG_0(swigCPtr, DefineName);
			IEntity ret = new IEntity(cPtr, false);
			// The IEntity is built before this check, so when an exception is pending the wrapper
			// is dropped and the exception propagates instead.
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public IEntity addItem(string EntityName, string DefineName) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_addItem__SWIG_1(swigCPtr, EntityName, DefineName);
			IEntity ret = new IEntity(cPtr, false);
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes by entity name alone. The overload below adds a StackCount.
		/// </summary>
		public IEntity removeItem(string EntityName) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_removeItem__SWIG_0(swigCPtr, EntityName);
			IEntity ret = new IEntity(cPtr, false);
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// StackCount is passed through as given. No range check, such as rejecting zero or a
		/// negative count, is made on this side.
		/// </summary>
		public IEntity removeItem(string EntityName, int StackCount) {
			System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_removeItem__SWIG_1(swigCPtr, EntityName, StackCount);
			IEntity ret = new IEntity(cPtr, false);
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The filter's pointer is passed along with the define name and count, and the native int
		/// result is returned after the pending-exception check.
		/// </summary>
		public int removeItemsByDefine(string DefineName, int Count, IBagFilter pFilter) {
			int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_removeItemsByDefine__SWIG_0(swigCPtr, DefineName, Count, IBagFilter.getCPtr(pFilter));
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same as the overload above without a filter. It is a distinct native entry point, not a
		/// call to that overload with a null filter.
		/// </summary>
		public int removeItemsByDefine(string DefineName, int Count) {
			int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_removeItemsByDefine__SWIG_1(swigCPtr, DefineName, Count);
			if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each size query is its own native call. Values read one after another can disagree if
		/// the bag changes between the calls.
		/// </summary>
		public int getUsedSize() {
			int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_getUsedSize(swigCPtr);
			return ret;
		}

		public int getMaxUsedSize() {
			int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_getMaxUsedSize(swigCPtr);
			return ret;
		}

		/// <summary>
		/// Read from native code rather than worked out here from getMaxUsedSize and getUsedSize.
		/// </summary>
		public int getFreeSize() {
			int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_getFreeSize(swigCPtr);
			return ret;
		}

		/// <summary>
		/// Also its own native call. It is not derived from getFreeSize on this side.
		/// </summary>
		public bool isFull() {
			bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerItemBag_isFull(swigCPtr);
			return ret;
		}

	}

}
