/*
 * Tracks which player is currently viewed and fetches that player's data. Setting CurrentUserId
 * starts a fetch whose result goes into CurrentData, which raises OnCurrentInfoChange. The local
 * player's data is read at once from the base-info property container. Other players are queried
 * through the player manager, and their callbacks are queued by user id until
 * PlayerManagerEventSystem reports the reply.
 */
using UnityEngine;
using System.Collections.Generic;

using JalvoLia;

public class PlayerCtrler {
    public delegate void Action();
    public delegate void Action<T>(T arg);

    /// <summary>
    /// Starts at -1 from the static constructor, so the first assignment of any other id counts as
    /// a change and triggers a fetch.
    /// </summary>
    static int _currentUserId;
    static Dictionary<int, Action<IPlayerData>> _dicCallback;

    public static int CurrentUserId
    {
        set
        {
            if (_currentUserId != value)
            {
                _currentUserId = value;
                UpdateCurrenyInfo();
            }
        }
        get { return _currentUserId; }
    }

    public static void UpdateCurrenyInfo() 
    {
        GetPlayerInfo(info =>
                          {
                              CurrentData = info;
                          });
    }

    
    static IPlayerData _currentData = null;
    public static event Action OnCurrentInfoChange;
    public static IPlayerData CurrentData
    {
        get { return _currentData; }
        // Raises OnCurrentInfoChange on every assignment, even when the value is unchanged or
        // null.
        private set
        {
            _currentData = value;
            if (OnCurrentInfoChange != null)
            {
                OnCurrentInfoChange();
            }
        }
    }

    static PlayerCtrler()
    {
        _currentUserId = -1;
        _dicCallback = new Dictionary<int, Action<IPlayerData>>();
        PlayerManagerCtrler.OnSetHeadIcon += OnSetHeadIcon;
    }

    /// <summary>
    /// A head icon result refreshes CurrentData only while the local player is the one being
    /// viewed, and the error code is not checked.
    /// </summary>
    static void OnSetHeadIcon(int errorcode)
    {
        if (CurrentUserId == Global.MyUserId)
        {
            GetPlayerInfo(info =>
            {
                CurrentData = info;
            });
        }
    }

    public static void GetPlayerInfo(Action<IPlayerData> callback)
    {
        GetPlayerInfo(CurrentUserId, callback);
    }

    public static void GetPlayerInfo(int userId, Action<IPlayerData> callback)
    {
        if (Global.GetMyUserId() == userId)
        {
            IStrKeyValueContainer container = JalvoLiaCore.getPlayerBaseInfoCtrler().getBase().getBase().getProperty();
            if (callback != null)
            {
                callback(RefreshPlayerInfo(userId, container));
            }
            return;
        }

        // If the query is not accepted, the callback is dropped and never called.
        int errCode = JalvoLiaCore.getCore().getPlayerManager().queryPlayerInfo(userId);
        if (errCode == JalvoLiaCore.ErrorCode_Success)
        {
            if (_dicCallback.ContainsKey(userId))
            {
                // Several requests for the same user are combined into one multicast delegate and
                // answered by a single reply.
                _dicCallback[userId] += callback;
            }
            else
            {
                _dicCallback.Add(userId, callback);
            }
            // Removing before adding keeps exactly one subscription, however many queries are
            // pending.
            PlayerManagerEventSystem.OnQueryPlayerInfo -= OnQueryPlayerInfo;
            PlayerManagerEventSystem.OnQueryPlayerInfo += OnQueryPlayerInfo;
        }
    }

    private static void OnQueryPlayerInfo(IPlayerManager pPlayerManager, int ErrorCode, int UserId, IStrKeyValueContainer pPlayerInfoData)
    {
        Action<IPlayerData> callback;
        if (ErrorCode == JalvoLiaCore.ErrorCode_Success && _dicCallback.TryGetValue(UserId, out callback))
        {
            if (callback != null)
            {
                callback(RefreshPlayerInfo(UserId, pPlayerInfoData));
            }
            _dicCallback.Remove(UserId);
        }
        // The handler stays subscribed while any user still has queued callbacks. A failed reply
        // leaves that user's callbacks queued.
        if (_dicCallback.Count == 0) PlayerManagerEventSystem.OnQueryPlayerInfo -= OnQueryPlayerInfo;
    }

    private static IPlayerData RefreshPlayerInfo(int userId, IStrKeyValueContainer property)
    {
        if (property.IsNull)
        {
            return null;
        }
        IPlayerData playerData = new PlayerData(userId, property);
        return playerData;
    }
}
