/*
 * Switches a single AudioSource between lobby and night background music and exposes it through a
 * static instance set in Awake. It reacts to the music on/off and volume settings only while
 * enabled, because OnEnable subscribes to them and OnDisable unsubscribes.
 */
using UnityEngine;


public class WerewolfMusic : MonoBehaviour
{

    public AudioClip m_LobbyBGM;
    public AudioClip m_NightBGM;

    public AudioSource m_AudioSource;

    static WerewolfMusic m_Instance;

    private void onEnableMusicChange(bool bEnableMusic)
    {
        // Turning music on plays the lobby track only outside a fight; during a fight, or when
        // music is turned off, playback stops.
        if (bEnableMusic && !FightCtrler.GetInstance().IsFighting())
        {
            PlayNormalBGM();
        }
        else
        {
            Stop();
        }
    }

    /// <summary>
    /// 播放普通背景音乐
    /// </summary>
    public void PlayNormalBGM()
    {
        // Returns early so that a repeated call does not restart the lobby track while it is
        // already playing.
        if (m_AudioSource.clip == m_LobbyBGM && m_AudioSource.isPlaying)
        {
            return;
        }

        m_AudioSource.Stop();
        m_AudioSource.clip = m_LobbyBGM;
        m_AudioSource.Play();
    }

    /// <summary>
    /// 播放夜场背景音乐
    /// </summary>
    public void PlayNightBGM()
    {
        // Returns early in the same way as PlayNormalBGM, here for the night track.
        if (m_AudioSource.clip == m_NightBGM && m_AudioSource.isPlaying)
        {
            return;
        }

        m_AudioSource.Stop();
        m_AudioSource.clip = m_NightBGM;
        m_AudioSource.Play();
    }

    /// <summary>
    /// 停止播放音乐
    /// </summary>
    public void Stop()
    {
        m_AudioSource.Stop();
    }

    private void Awake()
    {
        m_Instance = this;
    }

    public static WerewolfMusic GetInstance()
    {
        return m_Instance;
    }

    private void OnEnable()
    {
        CustomConfig.m_onEnableMusicChange += onEnableMusicChange;
        CustomConfig.m_onMusicVolumeChange += OnMusicVolumeChange;
    }

    private void OnDisable()
    {
        CustomConfig.m_onEnableMusicChange -= onEnableMusicChange;
        CustomConfig.m_onMusicVolumeChange -= OnMusicVolumeChange;
    }

    private void OnMusicVolumeChange(float Value)
    {
        m_AudioSource.volume = Value;
    }

    private void OnDestroy()
    {

    }


}
