/*
 * One dialog window. Show stores the id and sets the message, and always shows button 1 with
 * BtnText1. Flags in arg.Type decide whether the title and buttons 2 to 4 appear. The given
 * callback is added to OnCallback. Each click handler raises OnCallback with the id, the window
 * and its own button type, then clears the event, so later clicks do nothing until the next Show.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 对话框的窗口
/// </summary>
public class UIDialogWindo : UIBaseView
{

    /// <summary>
    /// 标题
    /// </summary>
    [SerializeField]
    private Text m_TitleUI;

    /// <summary>
    /// 文本1
    /// </summary>
    [SerializeField]
    private Text m_TextUI;

    /// <summary>
    /// 按钮文本1
    /// </summary>
    [SerializeField]
    private Text m_BtnTextUI1;

    /// <summary>
    /// 按钮文本2
    /// </summary>
    [SerializeField]
    private Text m_BtnTextUI2;

    /// <summary>
    /// 按钮文本3
    /// </summary>
    [SerializeField]
    private Text m_BtnTextUI3;

    /// <summary>
    /// 按钮文本4
    /// </summary>
    [SerializeField]
    private Text m_BtnTextUI4;

    /// <summary>
    /// 按钮1
    /// </summary>
    [SerializeField]
    private Button m_Btn1;

    /// <summary>
    /// 按钮2
    /// </summary>
    [SerializeField]
    private Button m_Btn2;

    /// <summary>
    /// 按钮3
    /// </summary>
    [SerializeField]
    private Button m_Btn3;

    /// <summary>
    /// 按钮4
    /// </summary>
    [SerializeField]
    private Button m_Btn4;

    /// <summary>
    /// ID
    /// </summary>
    private int m_ID;

    /// <summary>
    /// 关闭窗口动作
    /// </summary>
    public event DialogUtility.DialogAction<int, UIDialogWindo, DialogUtility.DialogCallbackType> OnCallback;

    /// <summary>
    /// 开始打开窗口的打开动画
    /// </summary>
    public event DialogUtility.DialogAction OnOpen;

    /// <summary>
    /// 开始出现关闭的动画
    /// </summary>
    public event DialogUtility.DialogAction OnClose;


    
    /// <summary>
    /// 弹出窗口
    /// </summary>
    /// <param name="arg"></param>
    /// <param name="callback"></param>
    public void Show(int id, DialogUtility.DialogArg arg, DialogUtility.DialogAction<int, UIDialogWindo, DialogUtility.DialogCallbackType> callback)
    {
        m_ID = id;
        int btnCount = 1;
        //设置公共部分
        m_TextUI.text = arg.Text;
        m_Btn1.gameObject.SetActive(true);
        m_BtnTextUI1.text = arg.BtnText1;

        //设置标题
        if ((arg.Type & (DialogUtility.WindowType.AddTitle)) != 0)
        {
            m_TitleUI.gameObject.SetActive(true);
            m_TitleUI.text = arg.Title;
            // The title takes room, so the text box is 200 tall instead of 270; the width stays
            // 852.
            this.m_TextUI.rectTransform.sizeDelta = new Vector2(852, 200);
        }
        else
        {
            m_TitleUI.gameObject.SetActive(false);
            this.m_TextUI.rectTransform.sizeDelta = new Vector2(852, 270);
        }

        //设置按钮2数据
        if ((arg.Type & (DialogUtility.WindowType.AddBtn2)) != 0)
        {
            m_Btn2.gameObject.SetActive(true);
            m_BtnTextUI2.text = arg.BtnText2;
            btnCount++;
        }
        else
        {
            m_Btn2.gameObject.SetActive(false);
        }

        //设置按钮3数据
        if ((arg.Type & (DialogUtility.WindowType.AddBtn3)) != 0)
        {
            m_Btn3.gameObject.SetActive(true);
            m_BtnTextUI3.text = arg.BtnText3;
            btnCount++;
        }
        else
        {
            m_Btn3.gameObject.SetActive(false);
        }

        //设置按钮4数据
        if ((arg.Type & (DialogUtility.WindowType.AddBtn4)) != 0)
        {
            m_Btn4.gameObject.SetActive(true);
            m_BtnTextUI4.text = arg.BtnText4;
            btnCount++;
        }
        else
        {
            m_Btn4.gameObject.SetActive(false);
        }

        //添加回调
        OnCallback += callback;
    }

    /// <summary>
    /// 点击按钮0
    /// </summary>
    public void OnClick0()
    {
        // The null check means clicks after the first, or before any Show, are ignored.
        if (OnCallback != null)
        {
            // Handler N reports DialogCallbackType OnClickBtnN along with this window's id.
            OnCallback(m_ID, this, DialogUtility.DialogCallbackType.OnClickBtn0);
            // Clearing after the call makes the dialog answer only once per Show.
            OnCallback = null;
        }
    }

    /// <summary>
    /// 点击按钮1
    /// </summary>
    public void OnClick1()
    {
        if (OnCallback != null)
        {
            OnCallback(m_ID, this, DialogUtility.DialogCallbackType.OnClickBtn1);
            OnCallback = null;
        }
    }

    /// <summary>
    /// 点击按钮2
    /// </summary>
    public void OnClick2()
    {
        if (OnCallback != null)
        {
            OnCallback(m_ID, this, DialogUtility.DialogCallbackType.OnClickBtn2);
            OnCallback = null;
        }
    }

    /// <summary>
    /// 点击按钮3
    /// </summary>
    public void OnClick3()
    {
        if (OnCallback != null)
        {
            OnCallback(m_ID, this, DialogUtility.DialogCallbackType.OnClickBtn3);
            OnCallback = null;
        }
    }
}
