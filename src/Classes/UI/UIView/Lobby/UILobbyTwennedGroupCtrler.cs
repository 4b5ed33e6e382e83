/*
 * Groups the lobby's seven tweened panels and gives each one a show call and a hide call, which
 * forward to the inherited Play with true or false. SetAllActive switches every panel's GameObject
 * on or off at once without tweening. The lobby view calls it before playing the panels one by
 * one, so each open or close starts from inactive objects.
 */
using UnityEngine;

public class UILobbyTwennedGroupCtrler : UIBaseTwennedGroupCtrler
{

    [SerializeField] UITweenedCtrler m_MyPlayerInfoPanel;   /// <summary> 玩家头像</summary>
    [SerializeField] UITweenedCtrler m_MainButtonPanle;         /// <summary> 主功能按钮</summary>
    [SerializeField] UITweenedCtrler m_SelectAreaPanel;
    [SerializeField] UITweenedCtrler m_QuickMatchPanel;
    [SerializeField] UITweenedCtrler m_SearchGamePanel;
    [SerializeField] UITweenedCtrler m_FunctionButtonPanel;
    [SerializeField] UITweenedCtrler m_AwardButtonPanel;


    /// 设置控件
    public void SetAllActive(bool value)
    {
        m_MyPlayerInfoPanel.gameObject.SetActive(value);
        m_MainButtonPanle.gameObject.SetActive(value);
        m_SelectAreaPanel.gameObject.SetActive(value);
        m_QuickMatchPanel.gameObject.SetActive(value);
        m_SearchGamePanel.gameObject.SetActive(value);
        m_FunctionButtonPanel.gameObject.SetActive(value);
        // The award panel is the only one checked for null, so a scene may leave it unassigned.
        // The other six references must be set in the inspector or these calls throw.
        if (m_AwardButtonPanel != null)
            m_AwardButtonPanel.gameObject.SetActive(value);
    }


    public void ShowAwardButtonPanel()
    {
        // With no award panel assigned, this does nothing, just as SetAllActive and
        // HideAwardButtonPanel skip it.
        if (m_AwardButtonPanel != null)
            Play(m_AwardButtonPanel, true);
    }

    public void HideAwardButtonPanel()
    {
        if (m_AwardButtonPanel != null)
            Play(m_AwardButtonPanel, false);
    }

    public void ShowMyPlayerInfoPanel()
    {
        Play(m_MyPlayerInfoPanel, true);
    }

    public void HidMyPlayerInfoPanel()
    {
        Play(m_MyPlayerInfoPanel, false);
    }

    public void ShowMainButtonPanle()
    {
        Play(m_MainButtonPanle, true);
    }

    public void HidMainButtonPanle()
    {
        Play(m_MainButtonPanle, false);
    }

    public void ShowSelectAreaPanel()
    {
        Play(m_SelectAreaPanel, true);
    }

    public void HidSelectAreaPanel()
    {
        Play(m_SelectAreaPanel, false);
    }

    public void ShowQuickMatchPanel()
    {
        Play(m_QuickMatchPanel, true);
    }

    public void HidQuickMatchPanel()
    {
        Play(m_QuickMatchPanel, false);
    }

    public void ShowSearchGamePanel()
    {
        Play(m_SearchGamePanel, true);
    }

    public void HidSearchGamePanel()
    {
        Play(m_SearchGamePanel, false);
    }

    public void ShowFunctionButtonPanel()
    {
        Play(m_FunctionButtonPanel, true);
    }

    public void HidFunctionButtonPanel()
    {
        Play(m_FunctionButtonPanel, false);
    }
}
