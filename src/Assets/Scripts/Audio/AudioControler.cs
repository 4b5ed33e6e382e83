/*
 * Plays or stops the current level's music to follow the music-enabled setting: Start subscribes
 * to that setting's change event and plays at once if music is on, and OnDestroy or
 * OnApplicationQuit unsubscribes.
 */
using UnityEngine;

public class AudioControler : MonoBehaviour
{
    public Music m_Music;

    void Start()
    {
        CustomConfig.m_onEnableMusicChange += onEnableMusicChange;
        if (CustomConfig.EnableMusic)
        {
            m_Music.Play(Application.loadedLevelName);
        }
    }

    void OnDestroy()
    {
        CustomConfig.m_onEnableMusicChange -= onEnableMusicChange;
    }

    void OnApplicationQuit()
    {
        CustomConfig.m_onEnableMusicChange -= onEnableMusicChange;
    }

    public void onEnableMusicChange(bool bEnableMusic)
    {
        if (m_Music != null)
        {
            if (bEnableMusic)
            {
                m_Music.Play(Application.loadedLevelName);
            }
            else
            {
                m_Music.Stop();
            }
        }
    }
}
