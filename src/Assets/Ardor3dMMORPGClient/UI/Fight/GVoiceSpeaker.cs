using UnityEngine;
using UnityEngine.UI;

public class GVoiceSpeaker : MonoBehaviour {
	public Toggle m_togSpeaker;
	public void OnValueChange()
	{
		// Mirrors the toggle into the speaker state.
		if (m_togSpeaker.isOn)
		{
			GVoice.GetInstance().OpenSpeaker();
		}
		else
		{
			GVoice.GetInstance().CloseSpeaker();
		}
	}

	void OnEnable()
	{
		// Every enable resets the speaker toggle to on.
		m_togSpeaker.isOn = true;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
