/*
 * Wraps a native player-information object in a C# value type that holds nothing but the native
 * address. Apart from IsNull, SetNull and getCPtr, each method and property passes that address
 * and its arguments to a static entry point on JalvoLiaCorePINVOKE and returns the result, casting
 * enum arguments to int on the way. Results that are objects come back as new wrappers built with
 * the ownership flag set to false: the controller base, the settings container and each key-value
 * field. These are views into memory that the native object holds. Only the public constructor
 * checks for a pending native exception.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Because this is a struct, assigning it or passing it by value copies the address, not the
    /// native object. All copies reach the same native player data, and none of them releases it.
    /// </summary>
    public struct CCtrlerCustomPlayerBaseInfo {
        /// <summary>
        /// The HandleRef is built with a null wrapper object, so it keeps no managed object alive.
        /// It only carries the address that every native call below receives.
        /// </summary>
        public global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The ownership flag is accepted but never stored. The struct has no finalizer or Dispose,
        /// so no value built here frees the native object when it goes out of scope.
        /// </summary>
        internal CCtrlerCustomPlayerBaseInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
            // A zero cPtr is accepted as is and gives a struct whose IsNull is true.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
        }
        
        /// <summary>
        /// Creates the native object from the name plus the three native handles taken from the
        /// define, entity and property wrappers. It then chains to the pointer constructor with the
        /// flag true, which that constructor ignores.
        /// </summary>
        public CCtrlerCustomPlayerBaseInfo(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : 
                this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerCustomPlayerBaseInfo(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
            // A failure in native construction is held as a pending exception rather than
            // returned. This check rethrows it in managed code, so the caller never receives a
            // struct from a failed construction.
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// True when the stored address is zero. This is also the state of
        /// default(CCtrlerCustomPlayerBaseInfo) and of an uninitialized array element, since a
        /// default HandleRef carries IntPtr.Zero.
        /// </summary>
        public bool IsNull {
            get {
                // Only the address is compared, so a struct whose native object is already gone
                // elsewhere still reports false here.
                return (swigCPtr.Handle == global::System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Clears the address in this copy only. Other copies keep pointing at the native object,
        /// and nothing native is freed or told about the change.
        /// </summary>
        public void SetNull() {
            // On an already null struct the call does nothing, so calling SetNull twice is
            // harmless.
            if (!IsNull) {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Used when this struct must be handed to a native call as an argument. It takes the
        /// struct by value, so it returns the address held by the copy it is given; a copy nulled
        /// earlier with SetNull yields zero.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CCtrlerCustomPlayerBaseInfo obj) {
            return obj.swigCPtr;
        }
        
        /// <summary>
        /// Returns the base controller part of the same native object as a non-owning
        /// CCustomCtrler. That view stays usable only as long as the native object behind this
        /// struct exists.
        /// </summary>
        public CCustomCtrler getBase() {
            // No IsNull check comes first, so a null struct passes a zero address to this and to
            // every later native call.
            global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getBase(swigCPtr);
            CCustomCtrler ret = new CCustomCtrler(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// This getter and the two boolean queries after it return the native result unchanged. The
        /// managed side does no caching, so every read is a fresh native call.
        /// </summary>
        public int getUserId() {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getUserId(swigCPtr);
            return ret;
        }
        
        public bool hasRole() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_hasRole(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Answered entirely by native code; it does not read the Power and MaxPower wrappers
        /// declared further down.
        /// </summary>
        public bool isPowerFull() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_isPowerFull(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Sends the amount and the income-rate flag together and returns the native int result as
        /// is. This wrapper neither clamps the amount nor checks its sign.
        /// </summary>
        public int addSoul(int _Soul, bool NeedIncomeRate) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_addSoul__SWIG_0(swigCPtr, _Soul, NeedIncomeRate);
            return ret;
        }
        
        /// <summary>
        /// The overload without the flag calls a separate native entry point, so the flag value
        /// that applies there is chosen on the native side, not here.
        /// </summary>
        public int addSoul(int _Soul) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_addSoul__SWIG_1(swigCPtr, _Soul);
            return ret;
        }
        
        /// <summary>
        /// Returns a non-owning container wrapper around the native settings. This is a different
        /// native call from the Settings property, which holds a StrKeyValueString field.
        /// </summary>
        public IStrKeyValueContainer getSettings() {
            global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getSettings(swigCPtr);
            IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// EFightType is cast to its underlying int, so adding or renumbering enum members changes
        /// which native entry is read unless the native numbering changes to match.
        /// </summary>
        public int getScore(EFightType FightType) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getScore(swigCPtr, (int)FightType);
            return ret;
        }
        
        /// <summary>
        /// Writes one fight type's score without any managed range check. The per-mode score
        /// properties further down are separate fields reached through their own entry points.
        /// </summary>
        public void setScore(EFightType FightType, int Score) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_setScore(swigCPtr, (int)FightType, Score);
        }
        
        /// <summary>
        /// addCurrency and setCurrency differ only in the native entry point they call. Both return
        /// nothing, so the resulting balance is only visible through a later getCurrency call.
        /// </summary>
        public void addCurrency(CurrencyType cType, int cValue) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_addCurrency(swigCPtr, (int)cType, cValue);
        }
        
        public void setCurrency(CurrencyType cType, int cValue) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_setCurrency(swigCPtr, (int)cType, cValue);
        }
        
        /// <summary>
        /// The currency type goes over as an int, like every other enum key in this struct.
        /// </summary>
        public int getCurrency(CurrencyType cType) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getCurrency(swigCPtr, (int)cType);
            return ret;
        }
        
        /// <summary>
        /// Reads one profession's win count by key. The ProfWinTimes property exposes the whole
        /// StrKeyValueInts field instead.
        /// </summary>
        public int getProfWinTimes(EProfession Prof) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getProfWinTimes(swigCPtr, (int)Prof);
            return ret;
        }
        
        /// <summary>
        /// Writes one profession's win count and returns nothing. There is no managed check that
        /// Times is non-negative.
        /// </summary>
        public void setProfWinTimes(EProfession Prof, int Times) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_setProfWinTimes(swigCPtr, (int)Prof, Times);
        }
        
        /// <summary>
        /// Lose counts mirror the win counts: one entry per EProfession here, and the whole field
        /// through ProfLoseTimes.
        /// </summary>
        public int getProfLoseTimes(EProfession Prof) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getProfLoseTimes(swigCPtr, (int)Prof);
            return ret;
        }
        
        public void setProfLoseTimes(EProfession Prof, int Times) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_setProfLoseTimes(swigCPtr, (int)Prof, Times);
        }
        
        /// <summary>
        /// Reads one gift type's count with the key cast to int. The CharmGift property gives the
        /// whole StrKeyValueInts field.
        /// </summary>
        public int getCharmGift(CharmGiftType Type) {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getCharmGift(swigCPtr, (int)Type);
            return ret;
        }
        
        /// <summary>
        /// The name ends in Type, but it writes a value for a gift type. It takes its key the same
        /// way getCharmGift does.
        /// </summary>
        public void setCharmGiftType(CharmGiftType Type, int _CharmGift) {
            JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_setCharmGiftType(swigCPtr, (int)Type, _CharmGift);
        }
        
        /// <summary>
        /// Answered by a native method. The TotalCharmValue property at the end of the struct
        /// returns the field wrapper rather than a plain int.
        /// </summary>
        public int getTotalCharmValue() {
            int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getTotalCharmValue(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Returns a double straight from native code; the managed side applies no unit conversion
        /// or rounding.
        /// </summary>
        public double getReminderUnbannedTime() {
            double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getReminderUnbannedTime(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Each ban query is its own native call, so reading isBanned and getReminderUnbannedTime
        /// one after the other gives two answers taken at two moments.
        /// </summary>
        public bool isBanned() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_isBanned(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Remaining normal VIP time, returned as the native double without change.
        /// </summary>
        public double getReminderVipTime() {
            double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getReminderVipTime(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// The ad VIP time is a separate value from the normal VIP time above, with its own native
        /// entry point.
        /// </summary>
        public double getReminderAdVipTime() {
            double ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_getReminderAdVipTime(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// isVip and isAdVip are independent native queries. Neither reads the VipTime or AdVipTime
        /// wrappers on the managed side.
        /// </summary>
        public bool isVip() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_isVip(swigCPtr);
            return ret;
        }
        
        public bool isAdVip() {
            bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_isAdVip(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// The field properties from here on share one pattern. Set passes the handle of the given
        /// wrapper to native code. Get wraps the returned field address with the ownership flag
        /// false, so the result points into this native object and must not outlive it.
        /// </summary>
        public StrKeyValueString NickName {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_NickName_set(swigCPtr, StrKeyValueString.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_NickName_get(swigCPtr);
                // A new wrapper is built on every read, so two reads give two distinct managed
                // objects even when the native address is the same.
                StrKeyValueString ret = new StrKeyValueString(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Typed as StrKeyValuePlayerType rather than a plain int or string wrapper, so assigning
        /// it needs a wrapper of exactly that type.
        /// </summary>
        public StrKeyValuePlayerType Type {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Type_set(swigCPtr, StrKeyValuePlayerType.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Type_get(swigCPtr);
                StrKeyValuePlayerType ret = new StrKeyValuePlayerType(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Same string-field pattern as NickName, with its own native getter and setter.
        /// </summary>
        public StrKeyValueString MainHeroName {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_MainHeroName_set(swigCPtr, StrKeyValueString.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_MainHeroName_get(swigCPtr);
                StrKeyValueString ret = new StrKeyValueString(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Time fields such as this one use the double wrapper, while counters such as Exp and
        /// Level below use the int wrapper.
        /// </summary>
        public StrKeyValueDouble LogoutTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_LogoutTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_LogoutTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Exp and Level are separate fields. Nothing in this struct derives one from the other.
        /// </summary>
        public StrKeyValueInt Exp {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Exp_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Exp_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt Level {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Level_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Level_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Coin and Gold are stored fields reached directly. addCurrency and setCurrency go through
        /// native methods keyed by CurrencyType instead.
        /// </summary>
        public StrKeyValueInt Coin {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Coin_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Coin_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt Gold {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Gold_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Gold_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Writing Power through this setter does not pass through isPowerFull or any other native
        /// check in this struct.
        /// </summary>
        public StrKeyValueInt Power {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Power_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Power_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// No managed code keeps Power at or below MaxPower; any such rule has to hold on the
        /// native side.
        /// </summary>
        public StrKeyValueInt MaxPower {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_MaxPower_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_MaxPower_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Assigning Soul goes straight to the field and skips addSoul, so the income-rate flag has
        /// no effect on a write made here.
        /// </summary>
        public StrKeyValueInt Soul {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Soul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Soul_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Uses a pointer-named wrapper type instead of one of the StrKeyValue wrappers used
        /// elsewhere. Get and set still follow the same handle pattern.
        /// </summary>
        public SWIGTYPE_p_RentaTro__StrKeyValueT_PlayerSex_RentaTro__vtInt_t Sex {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Sex_set(swigCPtr, SWIGTYPE_p_RentaTro__StrKeyValueT_PlayerSex_RentaTro__vtInt_t.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Sex_get(swigCPtr);
                SWIGTYPE_p_RentaTro__StrKeyValueT_PlayerSex_RentaTro__vtInt_t ret = new SWIGTYPE_p_RentaTro__StrKeyValueT_PlayerSex_RentaTro__vtInt_t(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// ItemBagSize and BagMaxSize further down are distinct fields with separate native entry
        /// points.
        /// </summary>
        public StrKeyValueInt ItemBagSize {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ItemBagSize_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ItemBagSize_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Read and written as a plain int field. Nothing in this struct compares or updates it.
        /// </summary>
        public StrKeyValueInt LastOfflineMailTag {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_LastOfflineMailTag_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_LastOfflineMailTag_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// BaseVIPScore and RechargeVIPScore are two separate int fields. This wrapper computes no
        /// total from them.
        /// </summary>
        public StrKeyValueInt BaseVIPScore {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BaseVIPScore_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BaseVIPScore_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt RechargeVIPScore {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_RechargeVIPScore_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_RechargeVIPScore_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Interval fields such as this one use the float wrapper rather than the double used for
        /// time stamps.
        /// </summary>
        public StrKeyValueFloat PowerRestoreInterval {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_PowerRestoreInterval_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_PowerRestoreInterval_get(swigCPtr);
                StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Sign-in time is a double field, like LogoutTime. The struct never reads the two
        /// together.
        /// </summary>
        public StrKeyValueDouble SigninTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SigninTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SigninTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// A plain counter field; no method in this struct increments it.
        /// </summary>
        public StrKeyValueInt BuyPowerTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BuyPowerTimes_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BuyPowerTimes_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt FriendUpperLimit {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FriendUpperLimit_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FriendUpperLimit_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Stored as a float field; this wrapper does no range check on the value it holds.
        /// </summary>
        public StrKeyValueFloat GoldCapsuleProbability {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_GoldCapsuleProbability_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_GoldCapsuleProbability_get(swigCPtr);
                StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// A string-typed field, distinct from the container that getSettings returns.
        /// </summary>
        public StrKeyValueString Settings {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Settings_set(swigCPtr, StrKeyValueString.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Settings_get(swigCPtr);
                StrKeyValueString ret = new StrKeyValueString(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// The TD1V1, TD3V3 and TD5V5 scores are separate fields. getScore and setScore reach
        /// scores through an EFightType key, and this wrapper does not link the two paths.
        /// </summary>
        public StrKeyValueInt TD1V1Score {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD1V1Score_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD1V1Score_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt TD3V3Score {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD3V3Score_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD3V3Score_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// AddedSoul is its own field. Nothing on the managed side updates it when addSoul or the
        /// Soul setter runs.
        /// </summary>
        public StrKeyValueInt AddedSoul {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AddedSoul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AddedSoul_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt BuyReborns {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BuyReborns_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BuyReborns_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// SoulBoostInterval is a float and SoulBoostDelta below is an int. The two are stored
        /// apart, and no boost is computed here.
        /// </summary>
        public StrKeyValueFloat SoulBoostInterval {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SoulBoostInterval_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SoulBoostInterval_get(swigCPtr);
                StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt SoulBoostDelta {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SoulBoostDelta_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_SoulBoostDelta_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt TD5V5Score {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD5V5Score_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TD5V5Score_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Another int field with the standard get and set pair.
        /// </summary>
        public StrKeyValueInt ExtractNumber {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ExtractNumber_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ExtractNumber_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// HeadIcon and TalentSkillName are string fields on the same pattern as NickName.
        /// </summary>
        public StrKeyValueString HeadIcon {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_HeadIcon_set(swigCPtr, StrKeyValueString.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_HeadIcon_get(swigCPtr);
                StrKeyValueString ret = new StrKeyValueString(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueString TalentSkillName {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TalentSkillName_set(swigCPtr, StrKeyValueString.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TalentSkillName_get(swigCPtr);
                StrKeyValueString ret = new StrKeyValueString(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// FightWinTimes, TotalFightTimes and FightEscapeTimes are independent fields. No managed
        /// code keeps the win or escape counts at or below the total.
        /// </summary>
        public StrKeyValueInt FightWinTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FightWinTimes_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FightWinTimes_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt TotalFightTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TotalFightTimes_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TotalFightTimes_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueInt FightEscapeTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FightEscapeTimes_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_FightEscapeTimes_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// BagMaxSize is separate from ItemBagSize above, and nothing here checks one against the
        /// other.
        /// </summary>
        public StrKeyValueInt BagMaxSize {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BagMaxSize_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_BagMaxSize_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Online time is held as a double field with the same non-owning get wrapper as the other
        /// times.
        /// </summary>
        public StrKeyValueDouble AntiAddictionTotalOnlineTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AntiAddictionTotalOnlineTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AntiAddictionTotalOnlineTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// IncomeRate is a float field. Writing it here does not call addSoul or apply the rate to
        /// anything.
        /// </summary>
        public StrKeyValueFloat IncomeRate {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_IncomeRate_set(swigCPtr, StrKeyValueFloat.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_IncomeRate_get(swigCPtr);
                StrKeyValueFloat ret = new StrKeyValueFloat(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Whole per-profession win field as StrKeyValueInts. Assigning it replaces what
        /// getProfWinTimes reads through native code only if the native side links the two.
        /// </summary>
        public StrKeyValueInts ProfWinTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ProfWinTimes_set(swigCPtr, StrKeyValueInts.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ProfWinTimes_get(swigCPtr);
                StrKeyValueInts ret = new StrKeyValueInts(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Whole per-profession lose field, the counterpart of ProfWinTimes.
        /// </summary>
        public StrKeyValueInts ProfLoseTimes {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ProfLoseTimes_set(swigCPtr, StrKeyValueInts.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_ProfLoseTimes_get(swigCPtr);
                StrKeyValueInts ret = new StrKeyValueInts(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Whole gift-count field. getCharmGift and setCharmGiftType reach single entries by
        /// CharmGiftType key.
        /// </summary>
        public StrKeyValueInts CharmGift {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_CharmGift_set(swigCPtr, StrKeyValueInts.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_CharmGift_get(swigCPtr);
                StrKeyValueInts ret = new StrKeyValueInts(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Credit and CreditRestoreTime below are separate fields, and no restore timing is applied
        /// in managed code.
        /// </summary>
        public StrKeyValueInt Credit {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Credit_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_Credit_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Stored unban time. getReminderUnbannedTime and isBanned are native calls, and this
        /// wrapper does no date arithmetic itself.
        /// </summary>
        public StrKeyValueDouble UnbannedTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_UnbannedTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_UnbannedTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueDouble CreditRestoreTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_CreditRestoreTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_CreditRestoreTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// VipTime and AdVipTime are the stored fields behind the VIP queries above. Writing them
        /// here goes through no check.
        /// </summary>
        public StrKeyValueDouble VipTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_VipTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_VipTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        public StrKeyValueDouble AdVipTime {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AdVipTime_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_AdVipTime_get(swigCPtr);
                StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
                return ret;
            } 
        }
        
        /// <summary>
        /// Field wrapper for the total charm value. getTotalCharmValue above returns a plain int
        /// through its own native method.
        /// </summary>
        public StrKeyValueInt TotalCharmValue {
            set {
                JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TotalCharmValue_set(swigCPtr, StrKeyValueInt.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomPlayerBaseInfo_TotalCharmValue_get(swigCPtr);
                StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
                return ret;
            } 
        }
    }
}
