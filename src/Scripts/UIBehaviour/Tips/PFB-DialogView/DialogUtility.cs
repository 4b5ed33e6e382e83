/*
 * Builds dialog arguments for fixed layouts and passes them, with a click callback, to whatever
 * listens on OnShow; without a listener nothing is shown and no callback runs. The bool overloads
 * turn a click on the first button into true and any other click into false. The one-button
 * overload calls back whichever button is reported.
 */
using System;

/// <summary>
/// 对话框工具：组装对话框参数并通知对话框界面（UIDialogView）弹出窗口
/// 第一个按钮（BtnText1，OnClickBtn0）为“确定”
/// </summary>
public static class DialogUtility
{
    public delegate void DialogAction();
    public delegate void DialogAction<T>(T arg);
    public delegate void DialogAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    /// <summary>
    /// The listener receives the arguments and a callback that takes the clicked button.
    /// </summary>
    public delegate void ShowAction(DialogArg arg, DialogAction<DialogCallbackType> callback);

    /// <summary>
    /// 弹出对话框时触发（由UIDialogView监听）
    /// </summary>
    public static event ShowAction OnShow;

    /// <summary>
    /// 点击的按钮
    /// </summary>
    public enum DialogCallbackType
    {
        OnClickBtn0,
        OnClickBtn1,
        OnClickBtn2,
        OnClickBtn3,
    }

    /// <summary>
    /// 窗口样式：标题及第1个按钮之外的按钮
    /// </summary>
    [Flags]
    public enum WindowType
    {
        /// <summary>
        /// The flags combine, and the first button has no flag of its own; for example, AddTitle |
        /// AddBtn2 = 3 means a title and two buttons.
        /// </summary>
        None = 0,
        AddTitle = 1,
        AddBtn2 = 2,
        AddBtn3 = 4,
        AddBtn4 = 8,
    }

    /// <summary>
    /// 对话框参数
    /// </summary>
    public class DialogArg
    {
        public string Title;
        public string Text;
        public string BtnText1;
        public string BtnText2;
        public string BtnText3;
        public string BtnText4;
        public WindowType Type;
    }

    /// <summary>
    /// 无标题，两个按钮：确定（true）、取消（false）
    /// </summary>
    public static void Show(string text, DialogAction<bool> callback, string btnText1, string btnText2)
    {
        // Without AddTitle, Title stays null.
        DialogArg arg = new DialogArg { Text = text, BtnText1 = btnText1, BtnText2 = btnText2, Type = WindowType.AddBtn2 };
        Show(arg, ToBoolCallback(callback));
    }

    /// <summary>
    /// 有标题，一个按钮
    /// </summary>
    public static void Show(string title, string text, DialogAction callback, string btnText1)
    {
        DialogArg arg = new DialogArg { Title = title, Text = text, BtnText1 = btnText1, Type = WindowType.AddTitle };
        Show(arg, (DialogCallbackType type) =>
        {
            // A null callback is allowed; the dialog is still shown.
            if (callback != null)
            {
                callback();
            }
        });
    }

    /// <summary>
    /// 有标题，两个按钮：确定（true）、取消（false）
    /// </summary>
    public static void Show(string title, string text, DialogAction<bool> callback, string btnText1, string btnText2)
    {
        // Type = AddTitle | AddBtn2, which is 3.
        DialogArg arg = new DialogArg { Title = title, Text = text, BtnText1 = btnText1, BtnText2 = btnText2, Type = WindowType.AddTitle | WindowType.AddBtn2 };
        Show(arg, ToBoolCallback(callback));
    }

    /// <summary>
    /// 有标题，四个按钮
    /// </summary>
    public static void Show(string title, string text, DialogAction<DialogCallbackType> callback, string btnText1, string btnText2, string btnText3, string btnText4)
    {
        // All four flags are set, so Type is 15.
        DialogArg arg = new DialogArg
        {
            Title = title,
            Text = text,
            BtnText1 = btnText1,
            BtnText2 = btnText2,
            BtnText3 = btnText3,
            BtnText4 = btnText4,
            Type = WindowType.AddTitle | WindowType.AddBtn2 | WindowType.AddBtn3 | WindowType.AddBtn4
        };
        Show(arg, callback);
    }

    /// <summary>
    /// Adapts a bool callback: OnClickBtn0 gives true and every other button gives false, so
    /// OnClickBtn2 gives false. A null callback still yields a wrapper, and the null check happens
    /// at click time.
    /// </summary>
    private static DialogAction<DialogCallbackType> ToBoolCallback(DialogAction<bool> callback)
    {
        return (DialogCallbackType type) =>
        {
            if (callback != null)
            {
                callback(type == DialogCallbackType.OnClickBtn0);
            }
        };
    }

    private static void Show(DialogArg arg, DialogAction<DialogCallbackType> callback)
    {
        if (OnShow != null)
        {
            OnShow(arg, callback);
        }
    }
}
