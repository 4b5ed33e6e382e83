/*
 * Chat panel for one channel that shows incoming messages as pooled rows of type T and sends what
 * the user types. Init stores the channel id and opens the view. OnReceived drops messages for
 * other channels and fills a fresh pooled item for each message. Sending starts from the input
 * field's end-edit event or from SendChatText. It checks the send permission, then empty text,
 * then the minimum interval between sends, before calling ChatManager and clearing the field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using JalvoLia;
using JalvoLia.Chat;

public class UIBaseChatPanel<T> : UIBasePoolView<T> where T : UIBaseChatItem
{
    [SerializeField]
    InputField _chatInputUI;

    int _channeId;
    /// <summary>
    /// Time.time of the last accepted send. Because it starts at 0, a send is rejected until
    /// Time.time reaches ChatTimeLimited.
    /// </summary>
    float oldTime = 0;
    float ChatTimeLimited = 2.0f;
    public bool IsAllowedSendMsg
    {
        get;
        set;
    }
    public string NotAllowHint
    {
        get;
        set;
    }
    protected override void Awake()
    {
        base.Awake();
        JalvoLia.IStrKeyValueContainer config = JalvoLiaCore.getConfigDataManager().getConfigData("Misc.StrCfg");
        if (!config.IsNull)
        {
            // Replaces the 2-second default only when Misc.StrCfg exists.
            ChatTimeLimited = config.getFloat("ChatTimeLimited");
        }
        IsAllowedSendMsg = true;
        // Ending an edit in the field, for example by pressing enter, sends its text through the
        // same checks as a direct call.
        _chatInputUI.onEndEdit.AddListener(new UnityEngine.Events.UnityAction<string>(SendChatText));
    }

    public void Clean()
    {
        CleanPool();
    }

    public virtual void Init(int channeId)
    {
        _channeId = channeId;
        Open();
    }

    public void OnReceived(int channeId, ChatMsg msg)
    {
        if (_channeId != channeId)
        {
            return;
        }

        // A simple message takes pos -1 and isDead false, so text rows show no position or death
        // marker.
        GetPoolObj().Refresh(msg.getSentByMe(), msg.getSenderUserId(), msg.getSenderNickName(), msg.getText(), msg.getSenderHeadIcon(), -1, false);
    }

    public void OnReceived(int channeId, ChatMsg msg,int pos,bool isDead)
    {
        if (_channeId != channeId) return;

        GetPoolObj().Refresh(msg.getSentByMe(), msg.getSenderUserId(), msg.getSenderNickName(), msg.getText(), msg.getSenderHeadIcon(), pos, isDead);
    }

    /// <summary>
    /// Skips the channel filter and fills a row directly from the given fields.
    /// </summary>
    public void Received(bool isOneself, int userId, string nickName, string text, string icon)
    {
        GetPoolObj().Refresh(isOneself, userId, nickName, text, icon);
    }

    public void SendChatText()
    {
        if (_chatInputUI != null)
            SendChatText(_chatInputUI.text);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        StopCoroutine(ActivateInputField());
    }

    public void SendChatText(string text)
    {
        // The permission check runs first, so a blocked user sees NotAllowHint even for empty
        // text.
        if (!IsAllowedSendMsg)
        {
            HintUtility.ShowHint(NotAllowHint);
            return;
        }

        // Short-circuit order means CheckTime runs only for non-empty text, so an empty submit
        // neither shows the interval hint nor resets the timer. On either failure the field is
        // refocused.
        if (string.IsNullOrEmpty(text) || (!CheckTime()))
        {
            GetFocused();
            return;
        }
        ChatManager.SendChatMsg(_channeId, text);
        if (_chatInputUI != null)
            _chatInputUI.text = string.Empty;
        if (gameObject.activeSelf)
            StartCoroutine(ActivateInputField());
    }


    public void GetFocused()
    {
        if (!IsFocused)
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(_chatInputUI.gameObject);
    }
    public bool IsFocused
    {
        get
        {
            // Focus here means the EventSystem's current selection is the input field.
            return UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject == _chatInputUI.gameObject;
        }
        set
        {
            // The setter compares with the field's own isFocused. It only changes selection while
            // the panel is active, and clearing deselects only when the field is the current
            // selection.
            if (value == _chatInputUI.isFocused) return;

            if (IsActive())
            {
                if (value)
                {
                    UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(_chatInputUI.gameObject);
                }
                else
                {
                    if (UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject == _chatInputUI.gameObject)
                    {
                        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Example with a limit of 2: if the last send was at 10.0, a send at 11.5 gives 1.5 &lt; 2, so
    /// it is rejected and oldTime stays 10.0. A send at 12.0 is accepted and sets oldTime to 12.0.
    /// </summary>
    private bool CheckTime()
    {
        if ((Time.time - oldTime) < ChatTimeLimited)
        {
            HintUtility.ShowHintAtLanguage("ChatSendTimeLimited");
            return false;
        }
        oldTime = Time.time;
        return true;
    }

    public IEnumerator ActivateInputField()
    {
        yield return 0;
    }
}
