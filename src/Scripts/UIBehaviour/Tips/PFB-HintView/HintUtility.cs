/*
 * Logs each hint and shows it on the hint view; the helpers first turn an error code or a language
 * key into the text.
 */
using UnityEngine;
using JalvoLia;

/// <summary>
/// 提示工具：在提示界面（PFBHintView）上显示一条提示
/// </summary>
public static class HintUtility
{
    public static void ShowHint(string text)
    {
        Debug.Log("Hint: " + text);
        UIHintView view = UIViewManager.ShowView(Const.VIEW_NAME_HINT) as UIHintView;
        if (view != null)
        {
            view.ShowHint(text);
        }
    }

    /// <summary>
    /// 显示错误码对应的文本（成功不提示）
    /// </summary>
    public static void ShowHintAtErrorCode(int errorCode)
    {
        // Success shows nothing, so callers can pass any result code straight through.
        if (errorCode == JalvoLiaCore.ErrorCode_Success)
        {
            return;
        }
        ShowHint(Core.getErrorText(errorCode));
    }

    /// <summary>
    /// 显示语言表中的文本，args为格式化参数
    /// </summary>
    public static void ShowHintAtLanguage(string key, params object[] args)
    {
        string text = Core.getLanguageText(key);
        // Formats only when arguments are given, so text containing literal braces passes through
        // untouched without them.
        if (args != null && args.Length > 0)
        {
            text = string.Format(text, args);
        }
        ShowHint(text);
    }
}
