/*
 * Shows a night-phase caption while the object is enabled. It subscribes to RefereeCtrler's
 * state-change event, and for the three night states it looks up a localized text by key and puts
 * it in m_labState.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia.Event;

public class UICloseEyes : MonoBehaviour {

    public Text m_labState;

    /// <summary>
    /// Keys passed to Core.getLanguageText, not the shown text itself.
    /// </summary>
    private string TEXT_KEY_NIGHT_STATE_BITE = "NightStateBite";
    private string TEXT_KEY_NIGHT_STATE_ANIDOTE = "NightStateAnidote";
    private string TEXT_KEY_NIGHT_STATE_POISION = "NightStatePoision";

	void Start () {
	
	}
	
	void Update () {
	
	}

    public void OnStateChange(JalvoLia.CCtrlerReferee pRefereeCtrler, int Id)
    {
        // Updates only when the local user has a werewolf player; any other state id leaves the
        // label as it was.
        if (!RefereeCtrler.GetInstance().GetCtrlerReferee().getWerewolfPlayerByUserId(Global.GetMyUserId()).IsNull) 
        {
            if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT)
            {
                m_labState.text = Core.getLanguageText(TEXT_KEY_NIGHT_STATE_BITE);
            }
            else if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_ANTIDOTE)
            {
                m_labState.text = Core.getLanguageText(TEXT_KEY_NIGHT_STATE_ANIDOTE);
            }
            else if (Id == JalvoLia.JalvoLiaCore.WEREWOLF_FIGHT_STATE_NIGHT_POISON)
            {
                m_labState.text = Core.getLanguageText(TEXT_KEY_NIGHT_STATE_POISION);
            }
        }
    }

    void OnEnable() 
    {
        JalvoLia.CCtrlerReferee _ref = RefereeCtrler.GetInstance().GetCtrlerReferee();
        if (!_ref.IsNull)
        {
            JalvoLia.CWereWolfPlayer _wp = _ref.getWerewolfPlayerByUserId(Global.GetMyUserId());
            // Subscribing and then calling the handler with the current state shows the right
            // caption at once, before any change fires.
            RefereeCtrler.GetInstance().m_OnStateChange += OnStateChange;
            OnStateChange(_ref, _ref.getState());
        }
    }

    void OnDisable() 
    {
        // Removing a delegate that is not subscribed has no effect, so running this in both
        // OnDisable and OnDestroy leaves the event consistent.
        RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
    }

    void OnDestroy()
    {
        RefereeCtrler.GetInstance().m_OnStateChange -= OnStateChange;
    }
}
