/*
 * One row of the room list: it shows a room's id, owner name and member counts, or an empty
 * placeholder, and a click joins that room or creates a new one.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIRoomListItem : MonoBehaviour {

    public Text m_labNum;

    public Text m_labName;

    public Text m_labMemberCount;

    public Text m_labMemberMaxCount;

    int m_Num;

    string m_Name;

    int m_Count;

    int m_MaxCount;

    public void Reset()
    {
        // An id of -1 marks the placeholder row: it displays "-" and a click creates a room.
        m_Num = -1;
        m_Count = 0;
        m_MaxCount = 12;
        m_Name = Core.getLanguageText("TextRoomClickHint");

        Refresh();
    }

    private void Refresh()
    {
        if(m_Num > -1)
        {
            m_labNum.text = m_Num.ToString();
        }
        else
        {
            m_labNum.text = "-";
        }

        m_labName.text = m_Name;
        m_labMemberCount.text = m_Count.ToString();
        m_labMemberMaxCount.text = m_MaxCount.ToString();
    }

    public void Init(IRoomBrief RB)
    {
        if(!RB.IsNull)
        {
            m_Num = RB.getId();
            m_Count = RB.getJoinedMemberCount();
            m_MaxCount = RB.getTotalMemberCount();
            if(RB.getOwner().IsNull)
            {
                m_Name = "-";
            }else
            {
                m_Name = RB.getOwner().getPlayerBrief().getNickName();
            }
        }
        else
        {
            // A null brief resets the id and counts but keeps the previous name.
            m_Num = -1;
            m_Count = 0;
            m_MaxCount = 12;
        }

        Refresh();
    }

    public void OnClick()
    {
        if(m_Num > -1)
        {
            // Joins by the room id shown in this row.
            RoomCtrler.GetInstance().JoinRoom(m_Num);
        }else
        {
            RoomCtrler.GetInstance().CreateRoom();
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
