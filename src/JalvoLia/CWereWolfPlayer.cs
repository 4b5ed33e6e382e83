/*
 * Wraps a native werewolf-game player created against a referee controller, a user id and a seat
 * position. Every accessor forwards to JalvoLiaCorePINVOKE with swigCPtr. Vote, ticket,
 * disabled-vote and potion calls take a VoteIndex argument that is passed through to native code
 * unchanged. Objects handed back, such as the scene player and the ticket container, are wrapped
 * without ownership. This struct keeps no ownership flag, and its SetNull only clears the handle.
 */
namespace JalvoLia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 狼人游戏玩家
    /// </summary>
    public struct CWereWolfPlayer {
        /// <summary>
        /// Native player address; it is the only state this struct holds.
        /// </summary>
        public HandleRef swigCPtr;

        internal CWereWolfPlayer(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Creates the native player linked to pReferee's handle, with the given user id and seat
        /// position.
        /// </summary>
        public CWereWolfPlayer(CCtrlerReferee pReferee, int UserId, int Pos)
        : this(JalvoLiaCorePINVOKE.CSharp_new_CWereWolfPlayer(CCtrlerReferee.getCPtr(pReferee), UserId, Pos), true) {
        }

        public bool IsNull {
            get { return this.swigCPtr.Handle == System.IntPtr.Zero; }
        }

        /// <summary>
        /// Only zeroes this copy's handle; no native delete is called, and other copies keep the
        /// old address.
        /// </summary>
        public void SetNull() {
            if (!IsNull) {
                this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }

        internal static HandleRef getCPtr(CWereWolfPlayer obj) {
            return obj.swigCPtr;
        }

        /// <summary>
        /// 玩家状态切换事件, eg. 死亡
        /// </summary>
        public void onFightStateChange(CCtrlerScenePlayer pScenePlayerCtrler, FightPlayerState OldFightState) {
          // OldFightState crosses as its integer value, so the enum numbering must match the
          // native side.
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_onFightStateChange(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayerCtrler), (int)OldFightState);
        }

        public CCtrlerScenePlayer getScenePlayer() {
            // Wrapped with ownership false, so this wrapper makes no claim on the native scene
            // player.
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getScenePlayer(swigCPtr);
            CCtrlerScenePlayer ret = new CCtrlerScenePlayer(cPtr, false);
            return ret;
        }

        public void setScenePlayer(CCtrlerScenePlayer pScenePlayer) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setScenePlayer(swigCPtr, CCtrlerScenePlayer.getCPtr(pScenePlayer));
        }

        public int getUserId() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getUserId(swigCPtr);
            return ret;
        }

        public int getPos() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getPos(swigCPtr);
            return ret;
        }

        /// <summary>
        /// 服务器Ntf职业
        /// </summary>
        public void setProfession(EProfession Profession) {
          // The profession is sent as an int, so EProfession values must line up with the native
          // numbering.
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setProfession(swigCPtr, (int)Profession);
        }

        public EProfession getProfession() {
          // The native int is cast straight to EProfession with no range check, so an unknown
          // value comes back as an unnamed enum member.
          EProfession ret = (EProfession)JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getProfession(swigCPtr);
            return ret;
        }

        public string getHeadIcon() {
          string ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getHeadIcon(swigCPtr);
            return ret;
        }

        public void setHeadIcon(string HeadIcon) {
          // The string is passed into native code, and any error flagged there is rethrown after
          // the call.
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setHeadIcon(swigCPtr, HeadIcon);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setAdVip(bool bAdVip) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setAdVip(swigCPtr, bAdVip);
        }

        public bool isAdVip() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_isAdVip(swigCPtr);
            return ret;
        }

        public void setVip(bool bVip) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setVip(swigCPtr, bVip);
        }

        public bool isVip() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_isVip(swigCPtr);
            return ret;
        }

        /// <summary>
        /// 死亡
        /// </summary>
        public void die(int VoteIndex) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_die(swigCPtr, VoteIndex);
        }

        public int getDieVoteIndex() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getDieVoteIndex(swigCPtr);
            return ret;
        }

        public bool isDead() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_isDead(swigCPtr);
            return ret;
        }

        public bool isLeft() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_isLeft(swigCPtr);
            return ret;
        }

        public void setSheriff(bool bSheriff) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setSheriff(swigCPtr, bSheriff);
        }

        public bool getSheriff() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getSheriff(swigCPtr);
            return ret;
        }

        public bool getRunForSheriff() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getRunForSheriff(swigCPtr);
            return ret;
        }

        public void setRunForSheriff(bool bRunForSheriff) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setRunForSheriff(swigCPtr, bRunForSheriff);
        }

        /// <summary>
        /// 是否禁止投票
        /// </summary>
        public bool getDisableVote(int VoteIndex) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getDisableVote(swigCPtr, VoteIndex);
            return ret;
        }

        /// <summary>
        /// getDisableVote reads this flag back for the same VoteIndex.
        /// </summary>
        public void setDisableVote(int VoteIndex, bool Disable) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_setDisableVote(swigCPtr, VoteIndex, Disable);
        }

        /// <summary>
        /// Returns a non-owning view of the native ticket container for that VoteIndex;
        /// updateTickets passes a container's handle back the other way.
        /// </summary>
        public IIntKeyValueContainer getTickets(int VoteIndex) {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getTickets(swigCPtr, VoteIndex);
            IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
            return ret;
        }

        public void updateTickets(int VoteIndex, IIntKeyValueContainer pTickets) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_updateTickets(swigCPtr, VoteIndex, IIntKeyValueContainer.getCPtr(pTickets));
        }

        /// <summary>
        /// 得票总数
        /// </summary>
        public float getVoteTicketCount(int VoteIndex) {
          // The total comes back as a float rather than an int.
          float ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getVoteTicketCount(swigCPtr, VoteIndex);
            return ret;
        }

        public bool canUseAntidote(int VoteIndex, int TargetUserId) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_canUseAntidote(swigCPtr, VoteIndex, TargetUserId);
            return ret;
        }

        public bool getAntidoteUsed() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getAntidoteUsed(swigCPtr);
            return ret;
        }

        public int getUseAntidoteVoteIndex() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getUseAntidoteVoteIndex(swigCPtr);
            return ret;
        }

        public int getUseAntidoteUserId() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getUseAntidoteUserId(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns the native result as a bool; canUseAntidote takes the same two arguments and can
        /// be asked first.
        /// </summary>
        public bool useAntidote(int VoteIndex, int TargetUserId) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_useAntidote(swigCPtr, VoteIndex, TargetUserId);
            return ret;
        }

        /// <summary>
        /// 是否可以使用毒药
        /// </summary>
        public bool canUsePoison(int VoteIndex) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_canUsePoison(swigCPtr, VoteIndex);
            return ret;
        }

        public bool getPoisonUsed() {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getPoisonUsed(swigCPtr);
            return ret;
        }

        public int getUsePoisonVoteIndex() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getUsePoisonVoteIndex(swigCPtr);
            return ret;
        }

        public int getPoisonTargetUserId() {
          int ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_getPoisonTargetUserId(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Unlike canUsePoison, which takes only VoteIndex, this call also needs the target user
        /// id.
        /// </summary>
        public bool usePoison(int VoteIndex, int TargetUserId) {
          bool ret = JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_usePoison(swigCPtr, VoteIndex, TargetUserId);
            return ret;
        }

        /// <summary>
        /// unvote and vote take the same three arguments, and bSheriff is forwarded unchanged to
        /// native code.
        /// </summary>
        public void unvote(int VoteIndex, int UserId, bool bSheriff) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_unvote(swigCPtr, VoteIndex, UserId, bSheriff);
        }

        public void vote(int VoteIndex, int UserId, bool bSheriff) {
          JalvoLiaCorePINVOKE.CSharp_CWereWolfPlayer_vote(swigCPtr, VoteIndex, UserId, bSheriff);
        }
}
}
