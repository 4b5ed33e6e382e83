/*
 * Room browser: while enabled, it requests group-room briefs for the current game mode's map and
 * mirrors them into a fixed array of list items. It also lets the player create a room or join one
 * by a typed id. Handlers are attached on open and detached on close and on destroy; the brief
 * request is made in OnEnable and cancelled in OnDisable.
 */
using UnityEngine;
using JalvoLia;
using JalvoLia.Mathf;
public class UIFindRoomView : UIBaseView
{

    public UnityEngine.UI.InputField m_edtRoom;
    public UIRoomListItem[] m_RooItems;

    public void onJoinRoom(IRoomManager pManager, IRoomMember pMember)
    {
    }

    public void OnClickCreate()
    {
        RoomCtrler.GetInstance().CreateRoom();
    }

    public void OnClickClose()
    {
        Close();
    }

    protected override void DoOpenStart()
    {
       
        RoomCtrler.GetInstance().m_JoinRoom += onJoinRoom;
        RoomCtrler.GetInstance().m_OnNotifyRoomBriefsChanged += OnNotifyRoomBriefsChanged;

    }

    public void OnClickEnter()
    {
        Waiting.Show();
        // The typed id is parsed with StrToInt2; Waiting is shown here and is not hidden anywhere
        // in this view.
        int roomid = JalvoLiaCore.StrToInt2(m_edtRoom.text);
        RoomCtrler.GetInstance().JoinRoom(roomid);
    }

    /// <summary>
    /// Fills item slots in order and resets the rest; with 5 items and 3 briefs, items 0 to 2 are
    /// filled and items 3 and 4 are reset. A null list resets all of them.
    /// </summary>
    void OnNotifyRoomBriefsChanged(IRoomManager pManager)
    {
        IRoomBriefList briefList = pManager.getRoomBriefs();
        if (briefList.IsNull == false)
        {
            int count = briefList.getRoomBriefCount();
            for (int i = 0; i < m_RooItems.Length; i++)
            {
                if (i >= count)
                {
                    m_RooItems[i].Reset();
                    continue;
                }
                m_RooItems[i].Init(briefList.getRoomBrief(i));
            }
        }
        else
        {
            for (int i = 0; i < m_RooItems.Length; i++)
            {
                m_RooItems[i].Reset();
            }
        }
    }

    void OnDestroy()
    {
        RoomCtrler.GetInstance().m_JoinRoom -= onJoinRoom;
        RoomCtrler.GetInstance().m_OnNotifyRoomBriefsChanged -= OnNotifyRoomBriefsChanged;

    }

    void OnEnable()
    {
        string mapName = GameModeCtrler.GetInstance().GetMapName(GameModeCtrler.GetInstance().GetCurGameMode());
        JalvoLiaCore.getRoomManager().takeRoomBriefs(RoomType.rtGroup, 1, mapName);
    }

    void OnDisable()
    {
        JalvoLiaCore.getRoomManager().cancelRoomBriefs(RoomType.rtGroup);
    }

    protected override void DoCloseStart()
    {
       
        RoomCtrler.GetInstance().m_JoinRoom -= onJoinRoom;
        RoomCtrler.GetInstance().m_OnNotifyRoomBriefsChanged -= OnNotifyRoomBriefsChanged;
    }
}
