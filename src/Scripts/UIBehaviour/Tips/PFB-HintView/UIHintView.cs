/*
 * Shows the latest hint text and hides the view after a delay.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 提示界面：显示最近一条提示，数秒后自动关闭
/// </summary>
public class UIHintView : UIBaseView
{
    [SerializeField]
    private Text m_TextUI;

    /// <summary>
    /// 显示时长（秒）
    /// </summary>
    [SerializeField]
    private float m_Duration = 2.0f;

    public void ShowHint(string text)
    {
        m_TextUI.text = text;

        // Cancelling first restarts the timer; with the 2 s default, hints at 0 s and 1.5 s close
        // together at 3.5 s.
        CancelInvoke("CloseHint");
        Invoke("CloseHint", m_Duration);
    }

    private void CloseHint()
    {
        UIViewManager.HidView(Const.VIEW_NAME_HINT);
    }
}
