/*
 * Every frame, reads the remaining countdown from RefereeCtrler and shows it as the number
 * followed by S. Below 5 the label turns red and m_AS plays at the configured volume.
 */
using UnityEngine;
using UnityEngine.UI;
using JalvoLia.Event;

public class UICountDown : MonoBehaviour 
{
    public Text m_labCountdown;
    public AudioSource m_AS;

	void Start () 
    {
	
	}
	
	void Update () 
    {
        int _endTime = RefereeCtrler.GetInstance().getCountdownEndTime();
        // For example, 4 turns the label red and starts the sound if it is not playing, while 5 or
        // more stays white.
        if (_endTime < 5)
        {
            m_labCountdown.color = Color.red;
            if (!m_AS.isPlaying)
            {
                m_AS.volume = CustomConfig.SoundVolume;
                m_AS.Play();
            }
            if (_endTime == 0)
            {
                m_AS.Stop();
            }
        }
        else
        {
            m_labCountdown.color = Color.white;
        }
        m_labCountdown.text = string.Format("{0}S", _endTime);
    }
}
