/*
 * One row of the score ranking, filled from a key-value entry with level, user id, VIP times, head
 * icon, nickname and score; clicking the row opens that player's info view.
 */
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIScoreRankItem : UIBasePoolItem {

    public BlueDiamonIcon m_BlueDiamonIcon;

    public Text m_labNickname;

    public Text m_labNumber;

    public UIHeadIcon m_HeadIcon;

    public Text m_labLevel;

    public Text m_labScore;

    public Image m_imgNumber;

    public Sprite m_sprImg1;

    public Sprite m_sprImg2;

    public Sprite m_sprImg3;

    public int m_UserId = -1;

    public void OnClick()
    {
        PlayerCtrler.CurrentUserId = m_UserId;
        UIViewManager.ShowView("PFBPlayerInfoView");
    }

    public void Init(int No, IStrKeyValueContainer ItemData)
    {
        m_labLevel.text = ItemData.getInt("Level").ToString();

        // No is zero-based; the visible rank is one higher.
        int no = No + 1;
        m_labNumber.text = no.ToString();

        m_UserId = ItemData.getInt("UserId");
        m_BlueDiamonIcon.Init(m_UserId);

        double At = ItemData.getDouble("AdVipTime");
        double Reminder = Global.getReminderTime(At);
        // A player counts as ad-VIP or VIP while the remaining time for that expiry is above zero.
        bool isAdVip = Reminder > 0;

        double Vt = ItemData.getDouble("VipTime");
        Reminder = Global.getReminderTime(Vt);
        bool isVip = Reminder > 0;

        string iconString = ItemData.getString("HeadIcon");

        m_HeadIcon.Refresh(iconString, -1, false, isAdVip, isVip, m_UserId == Global.MyUserId);

        m_labNickname.text = ItemData.getString("NickName").ToString();

        m_labScore.text = ItemData.getInt("Score").ToString();

        // Ranks 1 to 3 (No 0 to 2) show an image instead of a number; for example, No 0 uses
        // m_sprImg1 and No 3 shows the text 4.
        if (No > 2)
        {
            m_labNumber.gameObject.SetActive(true);
            m_imgNumber.gameObject.SetActive(false);
        }
        else
        {
            m_labNumber.gameObject.SetActive(false);
            m_imgNumber.gameObject.SetActive(true);
            if (No == 0)
            {
                m_imgNumber.sprite = m_sprImg1;
            }
            if (No == 1)
            {
                m_imgNumber.sprite = m_sprImg2;
            }
            if (No == 2)
            {
                m_imgNumber.sprite = m_sprImg3;
            }
        }
    }
}
