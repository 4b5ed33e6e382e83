/*
 * Drives the night-phase panel for the local player in a werewolf match. On enable it sets the
 * player's large profession icon, subscribes to the referee controller's state-change event and
 * replays the current state at once, so the panel matches the phase without waiting for the next
 * change. Each state change hides the buttons, head icon and wolf mic toggle, then shows only what
 * the phase and the player's profession allow: the last guard target for the guardian, the mic
 * toggle for wolves, and the antidote prompt with its OK button or the poison prompt for the
 * witch. OnClickOk asks the referee controller to use the antidote.
 */
using System;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UIOpenEyes : MonoBehaviour
{
    public Button m_btnOk;
    public Button m_btnCancel;
    public Text m_labText;

    public Sprite m_sprWitchAnidote;
    public Sprite m_sprWitchPoison;
    public UIHeadIcon m_imgHeadIcon;
    public Toggle m_chkMicForWolf;
    public Image m_imgProfession;
    public GameObject m_ChatInputFieldUI;
    
    /// <summary>
    /// Hint text keys are indexed by the profession enum cast to int, so their order must follow
    /// the enum; a profession value past the ninth entry would throw.
    /// </summary>
    String[] TEXT_KEY_NIGHT_HINT_PROFESSIONS = { "NightHintUnknow", "NightHintGood", "NightHintWereWolf", "NightHintCommonalty", 
                                             "NightHintIdiot", "NightHintSeer", "NightHintWitch", "NightHintHunter", "NightHintGuardian" };

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
        CCtrlerReferee pRefereeCtrler = RefereeCtrler.GetInstance().GetCtrlerReferee();
        if (!pRefereeCtrler.IsNull)
        {
            CWereWolfPlayer MyWPlayer = pRefereeCtrler.getWerewolfPlayerByUserId(Global.GetMyUserId());

            if (!MyWPlayer.IsNull)
            {
                m_imgProfession.sprite = ProfessionIconLib.GetInstance().getBigProfession(MyWPlayer.getProfession());
            }

            RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;
            // Called once by hand right after subscribing, so the panel reflects the state that
            // was current before any event fires.
            OnStateChange(pRefereeCtrler, pRefereeCtrler.getState());
        }

    }

    void OnDisable()
    {
        // Removing a handler that is not subscribed does nothing for C# events, so unsubscribing
        // again in OnDestroy after OnDisable is harmless.
        RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
    }

    void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
    }

    public void OnStateChange(CCtrlerReferee pRefereeCtrler, int Id)
    {
        m_imgHeadIcon.gameObject.SetActive(false);

        CCtrlerReferee mRefereeCtrler = pRefereeCtrler;
        CWereWolfPlayer MyWPlayer = mRefereeCtrler.getWerewolfPlayerByUserId(Global.GetMyUserId());        

        // Every optional widget starts hidden; each branch below turns on only what its phase
        // needs.
        m_btnOk.gameObject.SetActive(false);
        m_btnCancel.gameObject.SetActive(false);
        m_chkMicForWolf.gameObject.SetActive(false);
        if (!MyWPlayer.IsNull)
        {
            // The profession hint is the default text; later branches overwrite it or use it as a
            // format string.
            m_labText.text = Core.getLanguageText(TEXT_KEY_NIGHT_HINT_PROFESSIONS[(int)MyWPlayer.getProfession()]);
            // Dead players lose the chat input; in the night state it is hidden again for every
            // profession but the werewolf.
            m_ChatInputFieldUI.SetActive(!MyWPlayer.isDead());
            if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
            {
                if (MyWPlayer.isDead())
                {
                    m_labText.text = Core.getLanguageText("CantFireSkill");
                }
                if (MyWPlayer.getProfession() == EProfession.pfGuardian)
                {
                    // Only ids above -1 count as a guarded player; otherwise the hint's
                    // placeholder is filled with a space.
                    int lastUserId = mRefereeCtrler.getGuardUserIdLastNight();
                    if (lastUserId > -1)
                    {
                        CWereWolfPlayer LastPlayer = mRefereeCtrler.getWerewolfPlayerByUserId(lastUserId);
                        // Positions are zero-based, so a player at position 3 is shown as seat 4.
                        int lastPos = LastPlayer.getPos() + 1;
                        // Formats the text set above, which must carry a {0} placeholder for the
                        // seat number.
                        m_labText.text = string.Format(m_labText.text, lastPos);
                        m_imgHeadIcon.Refresh(LastPlayer.getHeadIcon(), lastPos, false, LastPlayer.isAdVip(), LastPlayer.isVip(), lastUserId == Global.MyUserId);
                    }
                    else
                    {
                        m_labText.text = string.Format(m_labText.text, " ");
                    }
                }
                if (MyWPlayer.getProfession() == EProfession.pfWereWolf)
                {
                    m_chkMicForWolf.gameObject.SetActive(!MyWPlayer.isDead());
                    // The toggle is reset to off each time the night state arrives.
                    m_chkMicForWolf.isOn = false;
                }
                else
                {
                    m_ChatInputFieldUI.SetActive(false);
                }

            }
            else if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
            {
                m_ChatInputFieldUI.SetActive(false);
                m_imgProfession.sprite = m_sprWitchAnidote;

                if (MyWPlayer.getProfession() == EProfession.pfWitch)
                {
                    int lastUserId = mRefereeCtrler.getBiteUserIdLastNight();
                    // The referee's antidote check decides both the prompt and whether the OK
                    // button appears.
                    bool hasLastUserId = mRefereeCtrler.canUseAntidote() == JalvoLiaCore.ErrorCode_Success;
                    if (hasLastUserId)
                    {
                        CWereWolfPlayer LastPlayer = mRefereeCtrler.getWerewolfPlayerByUserId(lastUserId);
                        int lastPos = LastPlayer.getPos() + 1;
                        m_imgHeadIcon.Refresh(LastPlayer.getHeadIcon(), lastPos, false, LastPlayer.isAdVip(), LastPlayer.isVip(), lastUserId == Global.MyUserId);
                        m_labText.text = Core.getLanguageText("UseAntidateHint");
                        m_labText.text = string.Format(m_labText.text, lastPos);
                    }
                    else if (lastUserId == MyWPlayer.getUserId() && !MyWPlayer.getAntidoteUsed())
                    {
                        // Reached when the bitten player is the witch and the antidote is still
                        // unused: the hint says the witch cannot save themselves, and no OK button
                        // is shown.
                        int myPos = MyWPlayer.getPos() + 1;
                        m_labText.text = Core.getLanguageText("UseAntidateHintCantSaveSelf");
                        m_labText.text = string.Format(m_labText.text, myPos);
                        m_imgHeadIcon.Refresh(MyWPlayer.getHeadIcon(), myPos, false, MyWPlayer.isAdVip(), MyWPlayer.isVip(), lastUserId == Global.MyUserId);
                    }
                    else
                    {
                        m_labText.text = Core.getLanguageText("CantFireSkill");
                    }
                    m_btnOk.gameObject.SetActive(hasLastUserId);
                }
            }
            else if (Id == JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON)
            {
                m_ChatInputFieldUI.SetActive(false);
                m_imgProfession.sprite = m_sprWitchPoison;
                if (MyWPlayer.getProfession() == EProfession.pfWitch)
                {
                    bool hasCfgPoison = mRefereeCtrler.canUsePoison() == JalvoLiaCore.ErrorCode_Success;
                    if (hasCfgPoison)
                    {
                        m_labText.text = Core.getLanguageText("UsePoisonHint");

                    }
                    else
                    {
                        m_labText.text = Core.getLanguageText("CantFireSkill");
                    }
                }
            }
        }
    }    

    public void OnClickOk()
    {
        CCtrlerReferee mRefereeCtrler = RefereeCtrler.GetInstance().GetCtrlerReferee();
        // On success both buttons are hidden; on failure they stay so the player can retry or
        // cancel.
        int ret = RefereeCtrler.GetInstance().UseAntiDote();
        if (ret == JalvoLiaCore.ErrorCode_Success)
        {
            m_btnOk.gameObject.SetActive(false);
            m_btnCancel.gameObject.SetActive(false);
        }
    }

    public void OnClickCancel()
    {
        m_btnOk.gameObject.SetActive(false);
        m_btnCancel.gameObject.SetActive(false);
    }
}
