/*
 * Plays UI button sounds through one shared AudioSource, reached through a static instance that
 * Awake sets and OnDestroy clears. While the object is alive, it keeps the source's volume in step
 * with the sound-volume setting.
 */
using UnityEngine;

public class UISound : MonoBehaviour {

    public AudioSource m_AudioSouce;

    public AudioClip m_aoButtonClick;
    public AudioClip m_aoButtonMouseEnter;


    static UISound m_Instance;

    public void Awake()
    {
        m_Instance = this;

        CustomConfig.m_onSoundVolumeChange += onSoundVolumeChange;
    }
    public void OnDestroy()
    {
        CustomConfig.m_onSoundVolumeChange -= onSoundVolumeChange;
        m_Instance = null;
    }

    public void ButtonClick()
    {
        if (CustomConfig.UIMute)
        {
            return;
        }

        // Setting the clip and then calling Play restarts the source, which cuts off any sound
        // already playing.
        m_AudioSouce.clip = m_aoButtonClick;
        m_AudioSouce.Play();
    }

    public void ButtonMouseEnter()
    {
        if (CustomConfig.UIMute)
        {
            return;
        }

        m_AudioSouce.clip = m_aoButtonMouseEnter;
        m_AudioSouce.Play();
    }

    public static UISound GetInstance()
    {
        return m_Instance;
    }

    public void onSoundVolumeChange(float Value)
    {
        m_AudioSouce.volume = Value;
    }
}
