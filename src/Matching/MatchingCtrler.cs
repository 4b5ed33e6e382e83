/*
 * Drives match-making by filling the fight-match group, setting the map for the current game mode
 * and starting. QuickPlay queues only the local player, and StartGroupMatching queues the whole
 * group-room team. Results arrive later through the nested listener, which updates m_isMatching
 * and m_bDissolve on the singleton and forwards each event to a public delegate. Start errors
 * returned at once go straight to m_OnStartMatching. RegisterListener must run before any events
 * can arrive.
 */
using UnityEngine;
using JalvoLia;

public class MatchingCtrler
{
    public delegate void OnAcceptMatching(int UserId, int ErrorCode);
    public delegate void OnCancelMatching(int ErrorCode);
    public delegate void OnMatchingSuccess();
    public delegate void OnNotifyDissolve(bool IsValid);
    public delegate void OnRejectMatching(int UserId, int ErrorCode);
    public delegate void OnStartMatching(int ErrorCode);

    private static MatchingCtrler m_Instance = null;
    private FightMatchListener m_FightMatchListener;
    public OnMatchingSuccess m_OnMatchingSuccess;
    public OnStartMatching m_OnStartMatching;
    public OnCancelMatching m_OnCancelMatching;
    public OnAcceptMatching m_OnAcceptMatching;
    public OnRejectMatching m_OnRejectMatching;
    public OnNotifyDissolve m_OnNotifyDissolve;
    /// <summary>
    /// Within this class only the listener writes this flag. It becomes true on start, notify-start
    /// or success, and false on stop, reject, rejection by others or dissolve.
    /// </summary>
    public bool m_isMatching = false;
    public bool m_bDissolve = false;

    /// <summary>
    /// Looks the user up in the current match round; a user missing from the round counts as not
    /// accepted.
    /// </summary>
    public bool GetMemberAcceptedStart(int userId)
    {
        var member = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getRound().getMemberByUserId(userId);
        if (!member.IsNull)
        {
            return member.getState() == JalvoLia.FightMatchMemberState.fmmsAccepted;
        }
        return false;
    }

    /// <summary>
    /// Same check for the local player, using Global.MyUserId.
    /// </summary>
    public bool IsAccepted {
        get {
        var member = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getRound().getMemberByUserId( global::Global.MyUserId);

        if (!member.IsNull)
        {
            return member.getState() == JalvoLia.FightMatchMemberState.fmmsAccepted;
        }


        return false;
        }
    }

    void OnQuickPlayCallback(int id) {
        QuickPlay();
    }


    public void QuickPlay() {

        // Without a mic, this shows the mic test dialog with room id -1 and subscribes
        // OnQuickPlayCallback so QuickPlay retries later. MicCtrler.CallBack clears its
        // subscribers after invoking them, so the retry runs once.
        if (!MicCtrler.GetInstance().GetMicAvailable())
        {
            MicCtrler.GetInstance().ShowTestDialog(-1);
            MicCtrler.GetInstance().OnCallBack += OnQuickPlayCallback;
            return;
        }

        // Clearing first ensures the local player is the only member queued, whatever an earlier
        // match left in the group.
        JalvoLia.JalvoLiaCore.getCore().getFightMatch().getGroup().clearMembers();
        JalvoLia.IFightMatchMember member = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getGroup().addMember();
        member.setUserId(global::Global.GetMyUserId());
        string mode = GameModeCtrler.GetInstance().GetMapName(GameModeCtrler.GetInstance().GetCurGameMode());
        JalvoLia.JalvoLiaCore.getCore().getFightMatch().setMapName(mode);

       // A non-success code is reported here right away, and success arrives later via the
       // listener's onStart. The log runs only when a delegate is set.
       int error = JalvoLia.JalvoLiaCore.getCore().getFightMatch().start();
        if (error != JalvoLia.JalvoLiaCore.ErrorCode_Success)
        {
            if (m_OnStartMatching != null)
            {
                m_OnStartMatching(error);
                Debug.Log("Start Matching:" + error);
            }
        }

        

    }

    public void StartGroupMatching()
    {
        // Nothing happens when the local player has no team in the group room.
        var team = JalvoLia.JalvoLiaCore.getRoomManager().getRoom(JalvoLia.RoomType.rtGroup).getTeamByUserId(global::Global.GetMyUserId());
        if (!team.IsNull)
        {
            // First pass: any non-owner member in the not-ready state aborts with a hint before
            // the match group is touched. The owner and members in rmsNone are not checked.
            for (int i = 0; i < team.getMemberCount(); ++i)
            {
                var m = team.getMember(i);
                if (!m.isOwner())
                {
                    if (m.getState() != JalvoLia.RoomMemberState.rmsNone)
                    {
                        if (m.getState() == JalvoLia.RoomMemberState.rmsNotReady)
                        {
                            HintUtility.ShowHintAtErrorCode(JalvoLia.JalvoLiaCore.ErrorCode_Room_MustBeReady);
                            return;
                        }
                    }
                }
            }

            JalvoLia.IFightMatchGroup group = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getGroup();
            group.clearMembers();
            // Second pass queues every member with a non-zero user id, owner included; for
            // example, an owner plus two ready members queues three users.
            for (int i = 0; i < team.getMemberCount(); ++i)
            {
                var m = team.getMember(i);
                int userId = m.getUserId();
                if (userId != 0)
                {
                    JalvoLia.IFightMatchMember member = group.addMember();
                    member.setUserId(userId);
                }
            }
            string mode = GameModeCtrler.GetInstance().GetMapName(GameModeCtrler.GetInstance().GetCurGameMode());
            JalvoLia.JalvoLiaCore.getCore().getFightMatch().setMapName(mode);

            int error = JalvoLia.JalvoLiaCore.getCore().getFightMatch().start();
            if (error != JalvoLia.JalvoLiaCore.ErrorCode_Success)
            {
                if (m_OnStartMatching != null)
                {
                    m_OnStartMatching(error);
                    Debug.Log("Start Matching:" + error);
                }
            }
        }
    }

    public void Accept()
    {
        JalvoLia.JalvoLiaCore.getCore().getFightMatch().accept();
    }

    /// <summary>
    /// Stops first, then empties the group so the next start begins clean; onStop is what clears
    /// m_isMatching.
    /// </summary>
    public void Cancel()
    {
        JalvoLia.JalvoLiaCore.getCore().getFightMatch().stop();

        JalvoLia.IFightMatchGroup group = JalvoLia.JalvoLiaCore.getCore().getFightMatch().getGroup();

        group.clearMembers();
    }

    public void Reject()
    {
        JalvoLia.JalvoLiaCore.getCore().getFightMatch().reject();
    }

    public static MatchingCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new MatchingCtrler();
        }

        return m_Instance;
    }

    /// <summary>
    /// Registers at most one listener; further calls do nothing until UnregisterListener clears the
    /// field.
    /// </summary>
    public void RegisterListener()
    {
        if (m_FightMatchListener == null)
        {
            m_FightMatchListener = new FightMatchListener();
            JalvoLia.JalvoLiaCore.getCore().getFightMatch().registerListener(m_FightMatchListener);
        }
    }

    public void UnregisterListener()
    {
        if (m_FightMatchListener != null)
        {
            JalvoLia.JalvoLiaCore.getCore().getFightMatch().unregisterListener(m_FightMatchListener);
            m_FightMatchListener = null;
        }
    }

    /// <summary>
    /// Every handler reaches the controller through GetInstance, which creates it if needed.
    /// Handlers write the flags before invoking delegates, so the UI sees updated state.
    /// </summary>
    public class FightMatchListener : JalvoLia.IFightMatchListener
    {
        public FightMatchListener()
        {

        }

        public override void onNotifyDissolve(JalvoLia.IFightMatch pFightMatch, bool IsValid)
        {
            MatchingCtrler.GetInstance().m_isMatching = false;
            // The GetInstance call on the line above guarantees m_Instance is set here.
            MatchingCtrler.m_Instance.m_bDissolve = IsValid;
            if (MatchingCtrler.GetInstance().m_OnNotifyDissolve != null)
            {
                Debug.Log("onNotifyDissolve:" + IsValid);
                MatchingCtrler.GetInstance().m_OnNotifyDissolve(IsValid);
            }
        }

        /// <summary>
        /// The flag turns true only on success, but the delegate gets the code either way, so
        /// delegates must tell failures apart.
        /// </summary>
        public override void onStart(JalvoLia.IFightMatch pFightMatch, int ErrorCode)
        {
            if (ErrorCode == JalvoLia.JalvoLiaCore.ErrorCode_Success)
            {
                MatchingCtrler.GetInstance().m_isMatching = true;
            }

            if (MatchingCtrler.GetInstance().m_OnStartMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnStartMatching(ErrorCode);
            }
        }

        public override void onStop(JalvoLia.IFightMatch pFightMatch, int ErrorCode)
        {
            if (ErrorCode == JalvoLia.JalvoLiaCore.ErrorCode_Success)
            {
                MatchingCtrler.GetInstance().m_isMatching = false;
            }

            if (MatchingCtrler.GetInstance().m_OnCancelMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnCancelMatching(ErrorCode);
            }
        }

        public override void onAccept(JalvoLia.IFightMatch pFightMatch, int ErrorCode)
        {
			Debug.Log ("onAccept:" + ErrorCode);
            // Reports the local player's own accept with the service's code; onNotifyAcceptedBy
            // reuses this delegate for other users with a success code.
            if (MatchingCtrler.GetInstance().m_OnAcceptMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnAcceptMatching(global::Global.GetMyUserId(), ErrorCode);
            }
        }

        public override void onReject(JalvoLia.IFightMatch pFightMatch, int ErrorCode)
        {
            if(ErrorCode == JalvoLia.JalvoLiaCore.ErrorCode_Success)
            {
                MatchingCtrler.GetInstance().m_isMatching = false;
            }
            Debug.Log("onReject:" + ErrorCode);
            if (MatchingCtrler.GetInstance().m_OnRejectMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnRejectMatching(global::Global.GetMyUserId(), ErrorCode);
            }
        }

        /// <summary>
        /// Notify-start and notify-stop reuse the start and cancel delegates with a success code,
        /// so the UI treats them like a successful local start or stop.
        /// </summary>
        public override void onNotifyStart(JalvoLia.IFightMatch pFightMatch)
        {
            MatchingCtrler.GetInstance().m_isMatching = true;
            if (MatchingCtrler.GetInstance().m_OnStartMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnStartMatching(JalvoLia.JalvoLiaCore.ErrorCode_Success);
            }
        }

        public override void onNotifyStop(JalvoLia.IFightMatch pFightMatch)
        {
            MatchingCtrler.GetInstance().m_isMatching = false;
            if (MatchingCtrler.GetInstance().m_OnCancelMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnCancelMatching(JalvoLia.JalvoLiaCore.ErrorCode_Success);
            }
        }

        /// <summary>
        /// With auto-ready enabled, the match is accepted before the UI hears of the success, and
        /// bringTop runs after the UI delegate.
        /// </summary>
        public override void onNotifySuccess(JalvoLia.IFightMatch pFightMatch)
        {
            MatchingCtrler.GetInstance().m_isMatching = true;

            if (CustomConfig.EnableAutoReadyAfterMatching)
            {
                MatchingCtrler.GetInstance().Accept();
            }
            if (MatchingCtrler.GetInstance().m_OnMatchingSuccess != null)
            {
                MatchingCtrler.GetInstance().m_OnMatchingSuccess();
            }

            JalvoLia.JalvoLiaCore.getCore().bringTop();

        }

        public override void onNotifyAcceptedBy(JalvoLia.IFightMatch pFightMatch, int UserId)
        {
            if(MatchingCtrler.GetInstance().m_OnAcceptMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnAcceptMatching(UserId, JalvoLia.JalvoLiaCore.ErrorCode_Success);
            }
        }
        /// <summary>
        /// A rejection by any member ends matching locally.
        /// </summary>
        public override void onNotifyRejectedBy(JalvoLia.IFightMatch pFightMatch, int UserId)
        {
            MatchingCtrler.GetInstance().m_isMatching = false;
            if(MatchingCtrler.GetInstance().m_OnRejectMatching != null)
            {
                MatchingCtrler.GetInstance().m_OnRejectMatching(UserId, JalvoLia.JalvoLiaCore.ErrorCode_Success);
            }
        }

    }
}
