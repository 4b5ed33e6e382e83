/*
 * Bridges the core friend manager to the game's UI code as a singleton listener. Init, also
 * reached through Instance, creates the single object and registers it with the manager once one
 * is available; Uninit unregisters it and drops the instance. The list properties walk the
 * manager's friends, filter by friend state and online flag, and convert each match to a
 * FriendModel. The action methods forward requests and show non-success error codes as hints.
 * Listener callbacks raise static events, and those that change the friend list also raise
 * OnFriendsChange.
 */
using JalvoLia;
using System;
using System.Collections.Generic;


/// <summary>
/// Friend manager controller
/// Singleton
/// Good Luck
/// </summary>
public class FriendCtrler : IFriendManagerListener
{
    // SingeInstance 
    static private IFriendManager _friendManager;
    static private FriendCtrler _instance;
    /// <summary>
    /// Turns true only after registerListener has been called on a present manager. While the
    /// manager is null it stays false, so every later Init or Instance access tries again.
    /// </summary>
    static private bool _isInit;

    FriendCtrler() { }

    public static FriendCtrler Instance
    {
        get
        {
            return Init();
        }
    }
    #region MonoBehaviour Init
    /// <summary>
    /// Can be called repeatedly: the object is made once, and registration happens only while
    /// _isInit is false and the manager is present. The list properties and action methods all use
    /// _friendManager, which is assigned only here, so a call to this method has to come first.
    /// </summary>
    public static FriendCtrler Init()
    {
        if (_instance == null)
        {
            _instance = new FriendCtrler();
        }
        if ( !_isInit )
        {
            _friendManager = JalvoLiaCore.getCore().getFriendManager();
            if( ! _friendManager.IsNull)
            {
                _friendManager.registerListener(_instance);
                _isInit = true;
            }
        }
        return _instance;
    }
    #endregion
    #region MonoBehaviour Uninit
    /// <summary>
    /// Does nothing unless registration happened. The manager is fetched again before
    /// unregistering, and then both the instance and the flag are reset, so the next Init builds a
    /// new object and registers it. The events are static and keep their subscribers across this
    /// reset.
    /// </summary>
    public static void Uninit()
    {
        if (_isInit && _instance != null)
        {
            _friendManager = JalvoLiaCore.getCore().getFriendManager();
            if(! _friendManager.IsNull)
            {
                _friendManager.unregisterListener(_instance);
            }
            _instance = null;
            _isInit = false;
        }
    }
    #endregion

    

    /// <summary>
    /// 获取所有好友（正常状态）
    /// </summary>
    public IList<IFriendModel> AllFriends
    {
        // Friends in fsNormal state, whether online or not. OnLineFriends and OffLineFriends split
        // this same set by the player brief's online flag.
        get
        {
            var list = new List<IFriendModel>();
            int count = _friendManager.getFriendCount();
            for (int i = 0; i < count; i++)
            {

                var fm = _friendManager.getFriend(i);
                if (fm.getState() == FriendState.fsNormal)
                {
                    list.Add(ToFriendModel(fm));
                }
            }
            return list;
        }
    }
    /// <summary>
    ///　获得在线的好友
    /// </summary>
    public IList<IFriendModel> OnLineFriends
    {
        get
        {
            var list = new List<IFriendModel>();
            int count = _friendManager.getFriendCount();
            for (int i = 0; i < count; i++)
            {
                var fm = _friendManager.getFriend(i);
                // Skips null entries before reading the state or the player brief.
                if (!fm.IsNull && fm.getState() == FriendState.fsNormal)
                {
                    if (fm.getPlayerBrief().getOnline())
                    {
                        list.Add(ToFriendModel(fm));
                    }
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 获得离线的好友
    /// </summary>
    public IList<IFriendModel> OffLineFriends
    {
        get
        {
            var list = new List<IFriendModel>();
            int count = _friendManager.getFriendCount();
            for (int i = 0; i < count; i++)
            {
                var fm = _friendManager.getFriend(i);
                if (!fm.IsNull && fm.getState() == FriendState.fsNormal)
                {
                    if (! fm.getPlayerBrief().getOnline())
                    {
                        list.Add(ToFriendModel(fm));
                    }
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 获取等待接受好友（对方）
    /// </summary>
    public IList<IFriendModel> ExpectFriends
    {
        get
        {
            var list = new List<IFriendModel>();
            int count = _friendManager.getFriendCount();
            for (int i = 0; i < count; i++)
            {
                var fm = _friendManager.getFriend(i);
                // Same walk as AllFriends, keeping only fsExpectAdd entries. FriendModel.Accept
                // and Reject act only on friends in this state.
                if (!fm.IsNull && fm.getState() == FriendState.fsExpectAdd)
                {
                    list.Add(ToFriendModel(fm));
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 获取请求好友（自己）
    /// </summary>
    public IList<IFriendModel> RequestFriends
    {
        get
        {
            var list = new List<IFriendModel>();
            int count = _friendManager.getFriendCount();
            for (int i = 0; i < count; i++)
            {
                var fm = _friendManager.getFriend(i);
                // Keeps only fsRequestAdd entries.
                if (!fm.IsNull && fm.getState() == FriendState.fsRequestAdd)
                {
                    list.Add(ToFriendModel(fm));
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 根据指定的ID获取好友
    /// </summary>
    /// <param name="UserIdn">促发Id</param>
    /// <param name="model">返回的好友指定的类型</param>
    /// <returns></returns>
    public bool GetFriend(int UserIdn, out IFriendModel model)
    {

        // Looks up by user id whatever the friend state. On a miss, model is set to the default of
        // the interface type, which is null, and the method returns false.
        var fm = _friendManager.getFriendByUserId(UserIdn);
        if (fm.IsNull)
        {
            model = default(IFriendModel);
            return false;
        }
        else
        {
            model = ToFriendModel(fm);
            return true;
        }
    }

    /// <summary>
    /// 推送消息调用此方法
    /// </summary>
    /// <param name="userID"></param>
    public void TestMicCallback(int userID)
    {
        // Retry hook. Track hooks this to MicCtrler.OnCallBack when the microphone is unavailable,
        // and it sends the follow request again for the id it receives.
        Track(userID);
    }

    /// <summary>
    /// 跟随
    /// </summary>
    /// <param name="userID">Player ID</param>
    /// <returns></returns>
    public bool Track(int userID)
    {
        // Tracking needs a usable microphone. Without one, the mic test dialog opens for this user
        // and TestMicCallback is hooked for the retry. False is returned without contacting the
        // friend manager.
        if(!MicCtrler.GetInstance().GetMicAvailable())
        {
            MicCtrler.GetInstance().ShowTestDialog(userID);
            MicCtrler.GetInstance().OnCallBack += TestMicCallback;
            return false;
        }
        // Success returns true; any other code is shown as a hint and false is returned. Add,
        // Remove, Accept and Reject follow the same pattern, and their listener callbacks below
        // carry their own error codes.
        int ErrorCode = _friendManager.track(userID);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }
    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="userID">Player ID</param>
    /// <returns></returns>
    public bool Add(int userID)
    {
        int ErrorCode = _friendManager.add(userID);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }
    /// <summary>
    /// /移除
    /// </summary>
    /// <param name="userID">Player ID</param>
    /// <returns></returns>
    public bool Remove(int userID)
    {
        int ErrorCode = _friendManager.remove(userID);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }

        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }
    /// <summary>
    /// 接受
    /// </summary>
    /// <param name="userID">Player ID</param>
    /// <returns></returns>
    public bool Accept(int userID)
    {
        int ErrorCode = _friendManager.accept(userID);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }
    /// <summary>
    /// 拒绝
    /// </summary>
    /// <param name="userID">userID</param>
    /// <param name="IsQuiet">是否安静的拒绝</param>
    /// <returns></returns>
    public bool Reject(int userID, bool IsQuiet = false)
    {
        // IsQuiet is passed straight to the manager's reject and defaults to a non-quiet
        // rejection.
        int ErrorCode = _friendManager.reject(userID, IsQuiet);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }
    /// <summary>
    /// 搜索
    /// </summary>
    /// <param name="text">搜索的内容</param>
    /// <returns></returns>
    public bool Find(string text)
    {
        // Empty and whitespace-only text are refused before any request. For example, "   " trims
        // to an empty string and returns false without showing a hint. Any other text is searched
        // with fftAny.
        if (string.IsNullOrEmpty(text))
        {
            return false;
        }
        if (string.IsNullOrEmpty(text.Trim()))
        {
            return false;
        }

        int ErrorCode = _friendManager.find(FriendFindType.fftAny, text);
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return true;
        }
        HintUtility.ShowHintAtErrorCode(ErrorCode);
        return false;
    }

    /// <summary>
    /// Throws for a null friend, so each callback that converts pFriend needs the manager to pass a
    /// real one. Copies the id, head icon, sex, nickname, online flag and player state from the
    /// player brief, and the friend state from the friend itself. Keeps the source in _base and
    /// starts DirtyMark as false.
    /// </summary>
    FriendModel ToFriendModel(IFriend iFriend)
    {
        if (iFriend.IsNull)
        {
            throw new Exception("iFriend is null");
        }
        FriendModel friendModel = new FriendModel()
        {
            DirtyMark = false,
            _base = iFriend,
            UserID = iFriend.getPlayerBrief().getUserId(),
            HeadIcon = iFriend.getPlayerBrief().getHeadIcon(),
            Sex = iFriend.getPlayerBrief().getSex(),
            Name = iFriend.getPlayerBrief().getNickName(),
            OnLine = iFriend.getPlayerBrief().getOnline(),
            State = iFriend.getPlayerBrief().getState(),
            FriendState = iFriend.getState()
        };

        return friendModel;
    }

    /// <summary>
    /// These nested delegate types shadow System.Action inside this class, so the events below are
    /// typed with FriendCtrler.Action. Lambdas and method groups of matching shape subscribe fine,
    /// but a System.Action variable can't be assigned to them directly.
    /// </summary>
    public delegate void Action();
    public delegate void Action<T0>(T0 arg0);
    public delegate void Action<T0, T1>(T0 arg0, T1 arg1);
    public delegate void Action<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void Action<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);
    public delegate void Action<T0, T1, T2, T3, T4>(T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);

    /// <summary>
    /// 状态有变化（增删改）
    /// </summary>
    public static event Action OnFriendsChange;
    /// <summary>
    /// 状态有变化，用于发送消息
    /// </summary>
    void SendFriendsChangeEvent()
    {
        // Raised after a successful accept, add, reject or remove, and after the accepted-by,
        // added-by, rejected-by, removed-by and init notifications. The find, remark,
        // friend-changed and track callbacks don't raise it.
        if (OnFriendsChange != null) OnFriendsChange();
    }
   
   /// <summary>
   /// 接受
   /// </summary>
    public static event Action<IFriendModel> OnAccept;

    /// <summary>
    /// 接受回调
    /// </summary>
    /// <param name="pFriendManager">迅速管理者</param>
    /// <param name="ErrorCode">错误哦吗</param>
    /// <param name="pFriend">好友信息</param>
    public override void onAccept(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend)
    {
        // A failure code becomes a hint and raises no event. On success the specific event fires
        // before OnFriendsChange, so its handlers run first.
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            if (OnAccept != null) OnAccept(ToFriendModel(pFriend));
            SendFriendsChangeEvent();
        }
    }
    /// <summary>
    /// 添加
    /// </summary>
    public static event Action<IFriendModel> OnAdd;
    /// <summary>
    /// 添加回调
    /// </summary>
    /// <param name="pFriendManager">迅速管理者</param>
    /// <param name="ErrorCode">错误哦吗</param>
    /// <param name="pFriend">好友信息</param>
    public override void onAdd(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend)
    {
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            if (OnAdd != null) OnAdd(ToFriendModel(pFriend));
            SendFriendsChangeEvent();
        }
    }
    /// <summary>
    /// 查找
    /// </summary>
    public static event Action<IList<IPlayerBrief>> OnFind;
    /// <summary>
    /// 查找回调
    /// </summary>
    /// <param name="pFriendManager">搜索内容</param>
    /// <param name="ErrorCode">错误代码</param>
    public override void onFind(IFriendManager pFriendManager, int ErrorCode)
    {
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            // An empty result shows the NoneFindFriends hint and returns without raising OnFind,
            // so OnFind handlers only ever receive a non-empty list.
            int count = pFriendManager.getFindResult().getItemCount();
            if (count == 0)
            {
                HintUtility.ShowHintAtLanguage("NoneFindFriends");
                return;
            }
            var list = new List<IPlayerBrief>();
            // Copies the briefs into a new list, so handlers get a plain IList rather than the
            // manager's result object.
            for (int i = 0; i < count; i++)
            {
                IPlayerBrief player = pFriendManager.getFindResult().getItem(i);
                list.Add(player);
            }
            if (OnFind != null) OnFind(list);
        }
    }
    /// <summary>
    /// 修改备注
    /// </summary>
    public static event Action<IFriendModel> OnModifyRemark;
    /// <summary>
    /// 修改备注
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="ErrorCode">错误代码</param>
    /// <param name="pFriend">所选的朋友</param>
    public override void onModifyRemark(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend)
    {
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            if (OnModifyRemark != null) OnModifyRemark(ToFriendModel(pFriend));
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    /// <summary>
    /// 通知已被接受
    /// </summary>
    public static event Action<IFriendModel> OnNotifyAcceptedBy;
    /// <summary>
    /// 通知已被接受
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="pFriend">好友信息</param>
    public override void onNotifyAcceptedBy(IFriendManager pFriendManager, IFriend pFriend)
    {
        // Notifications carry no error code, so the specific event and then OnFriendsChange are
        // raised every time.
        if (OnNotifyAcceptedBy != null) OnNotifyAcceptedBy(ToFriendModel(pFriend));
        SendFriendsChangeEvent();
    }
    /// <summary>
    /// 通知别人已被添加为自己的朋友
    /// </summary>
    public static event Action<IFriendModel> OnNotifyAddedBy;
    /// <summary>
    /// 通知别人已被添加为自己的朋友 回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="pFriend">所选的朋友</param>
    public override void onNotifyAddedBy(IFriendManager pFriendManager, IFriend pFriend)
    {
        if (OnNotifyAddedBy != null) OnNotifyAddedBy(ToFriendModel(pFriend));
        SendFriendsChangeEvent();
    }
    /// <summary>
    /// 通知好友信息有所改变
    /// </summary>
    public static event Action<IFriendModel> OnNotifyFriendChanged;
    /// <summary>
    /// 通知好友信息有所改变
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="pFriend">所选的朋友</param>
    public override void onNotifyFriendChanged(IFriendManager pFriendManager, IFriend pFriend)
    {
        // Raises only the per-friend event. OnFriendsChange is not sent for a changed friend.
        if (OnNotifyFriendChanged != null) OnNotifyFriendChanged(ToFriendModel(pFriend));
    }
    /// <summary>
    /// 通知完成初始化
    /// </summary>
    public static event Action OnNotifyInit;
    /// <summary>
    /// 通知完成初始化回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    public override void onNotifyInit(IFriendManager pFriendManager)
    {
        // Also raises OnFriendsChange, so list handlers get a change signal once the manager
        // reports it is initialized.
        if (OnNotifyInit != null) OnNotifyInit();
        SendFriendsChangeEvent();
    }
    /// <summary>
    /// 通知别人已拒绝接受
    /// </summary>
    public static event Action<IFriendModel, bool> OnNotifyRejectedBy;
    /// <summary>
    /// 通知别人已拒绝接受回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="pFriend">所选的朋友</param>
    /// <param name="IsQuiet"></param>
    public override void onNotifyRejectedBy(IFriendManager pFriendManager, IFriend pFriend, bool IsQuiet)
    {
        if (OnNotifyRejectedBy != null) OnNotifyRejectedBy(ToFriendModel(pFriend), IsQuiet);
        SendFriendsChangeEvent();
    }
    /// <summary>
    /// 通知已被解除好友关系
    /// </summary>
    public static event Action<IFriendModel> OnNotifyRemovedBy;
    /// <summary>
    /// 通知已被解除好友关系
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="pFriend">剔除的朋友</param>
    public override void onNotifyRemovedBy(IFriendManager pFriendManager, IFriend pFriend)
    {
        if (OnNotifyRemovedBy != null) OnNotifyRemovedBy(ToFriendModel(pFriend));
        SendFriendsChangeEvent();
    }

    /// <summary>
    /// 拒绝
    /// </summary>
    public static event Action<IFriendModel, bool> OnReject;
    /// <summary>
    /// 拒绝回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="ErrorCode">错误代码</param>
    /// <param name="pFriend">好友拒绝</param>
    /// <param name="IsQuiet"></param>
    public override void onReject(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend, bool IsQuiet)
    {
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
        else
        {
            if (OnReject != null) OnReject(ToFriendModel(pFriend), IsQuiet);
            SendFriendsChangeEvent();
        }
    }
    /// <summary>
    /// 删除朋友
    /// </summary>
    public static event Action<IFriendModel> OnRemove;
    /// <summary>
    /// 删除回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="ErrorCode">错误</param>
    /// <param name="pFriend">删除朋友</param>
    public override void onRemove(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend)
    {
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            if (OnRemove != null) OnRemove(ToFriendModel(pFriend));
            SendFriendsChangeEvent();
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
    /// <summary>
    /// 追踪
    /// </summary>
    public static event Action<IFriendModel> OnTrack;
    /// <summary>
    /// 追踪回调
    /// </summary>
    /// <param name="pFriendManager"></param>
    /// <param name="ErrorCode">错误</param>
    /// <param name="pFriend"></param>
    public override void onTrack(IFriendManager pFriendManager, int ErrorCode, IFriend pFriend)
    {
        // As with onModifyRemark, a successful track raises only its own event, not
        // OnFriendsChange.
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
        {
            if (OnTrack != null) OnTrack(ToFriendModel(pFriend));
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
        }
    }
}
