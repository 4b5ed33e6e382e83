/*
 * Persistent music player that maps scene names to audio clips through a shared string key-value
 * config and plays the matching clip after each level load. Awake keeps only the first Music
 * object alive across scenes. OnLevelWasLoaded runs Init, which walks the config with MusicVisitor
 * so each entry calls AddMusic, and then plays the new level's track. m_Config is static and
 * shared, while m_Musics and m_bInited are cleared on disable, destroy or quit so the next load
 * rebuilds them. The music volume setting is followed through a delegate added in OnEnable and
 * removed in every teardown path.
 */
using UnityEngine;
using System.Collections.Generic;
using JalvoLia;

/// <summary>
/// Forwards each config entry to AddMusic on m_Music, with the scene name as key and the clip
/// resource name as value.
/// </summary>
public class MusicVisitor : IStrKeyValueContainerVisitor
{
    public Music m_Music;
    public override bool OnAccept(string Key, string Value)
    {
        m_Music.AddMusic(Key, Value);
        return true;
    }
}
public class Music : MonoBehaviour
{
    private Dictionary<string, AudioClip> m_Musics;
    public static Music Instance;
    public AudioSource m_AudioSource;
    public ulong m_Delay;

    //根节点
    private GameObject m_RootObject;

    //是否初始化
    private bool m_bInited;
    //资源表
    private static IStrKeyValueContainer m_Config;

    //记录声音的现实值
    private float m_MusicVolumeTemp;
    //记录音效的显示值
    private float m_SoundVolumeTemp;

    //从失去焦点到获得焦点
    private bool m_bFocusFromDisFocus = false;
    
    /// <summary>
    /// Clips are keyed by resource name, so scenes that share a track load it only once. A failed
    /// load clears m_bInited so the next Init rebuilds the whole table.
    /// </summary>
    public void AddMusic(string SceneName, string MusicName)
    {
        if (!m_Musics.ContainsKey(MusicName))
        {
            AudioClip _AudioClip = Core.GetResourcePool().LoadResource(MusicName, typeof(AudioClip)) as AudioClip;
            if (_AudioClip != null)
            {
                m_Musics[MusicName] = _AudioClip;
            }
            else
            {
                m_bInited = false;
            }
        }
    }

    void Init()
    {
        if (!m_bInited)
        {
            if (m_Config.IsNull)
            {
                LoadConfig();
            }

            if (m_Musics == null)
            {
                m_Musics = new Dictionary<string, AudioClip>();
            }
            m_Musics.Clear();

            MusicVisitor Func = new MusicVisitor();
            Func.m_Music = this;
            // The flag is set before iterating so that a failed AddMusic can reset it, which makes
            // Init retry on the next level load.
            m_bInited = true;

            if (!m_Config.IsNull)
            {
                m_Config.iterator(Func);
            }
        }
    }

    private string m_CurClipName = string.Empty;

    void Clear()
    {
        if (m_Musics != null)
        {
            m_Musics.Clear();
            m_Musics = null;
        }
        m_bInited = false;
    }

    public static void LoadConfig()
    {
        m_Config = JalvoLiaCore.getConfigDataManager().getConfigData("Music.StrCfg");
    }

    public static void ClearConfig()
    {
        m_Config.SetNull();
    }

    public void Play(string SceneName)
    {
        // Stops only when music is off and a fight is running. Otherwise it looks up the scene's
        // clip name in the config and plays that clip if it was loaded.
        if (!CustomConfig.EnableMusic
            && FightCtrler.GetInstance() != null
            && FightCtrler.GetInstance().IsFighting())
        {
            this.Stop();
            return;
        }

        string MusicName = m_Config.getString(SceneName);

        if (MusicName != string.Empty
            && m_Musics != null
            && m_Musics.ContainsKey(MusicName))
        {
            Play(m_Musics[MusicName]);
        }
    }

    public void Stop()
    {
        m_AudioSource.Stop();
    }
    void Awake()
    {
        if (Instance)
        {
            DestroyImmediate(this.gameObject);
            return;
        }
        DontDestroyOnLoad(this.gameObject);
        Instance = this;
    }

    void OnMusicVolumeChange(float Value)
    {
        m_AudioSource.volume = Value;
    }

    void FixedUpdate()
    {
        if (m_RootObject == null)
        {
            m_RootObject = GameObject.FindGameObjectWithTag("AudioListener");
        }

        if (m_RootObject != null)
        {
            transform.position = m_RootObject.transform.position;
        }
    }
    void OnLevelWasLoaded(int level)
    {
        Init();
        Play(Application.loadedLevelName);
    }

    void Play(AudioClip Clip)
    {
        if ( !CustomConfig.EnableMusic
            || Clip == null )
        {
            return;
        }

        // Leaves an identical clip that is already playing untouched, so reloading a scene with
        // the same track does not restart it.
        if ( m_AudioSource.isPlaying 
            && Clip.name == m_CurClipName )
        {
            return;
        }

        m_AudioSource.Stop();
        m_AudioSource.clip = Clip;
        m_AudioSource.Play(m_Delay);
        m_CurClipName = Clip.name;
    }

    void OnApplicationFocus(bool focusStatus)
    {
    }

    void OnEnable()
    {
        AddDelegate();
    }

    void OnDisable()
    {
        Clear();
        RemoveDelegate();
    }

    void OnDestroy()
    {
        Clear();
        RemoveDelegate();
    }

    void OnApplicationQuit()
    {
        Clear();
        RemoveDelegate();
    }

    private void AddDelegate()
    {
        CustomConfig.m_onMusicVolumeChange += OnMusicVolumeChange;
    }

    private void RemoveDelegate()
    {
        CustomConfig.m_onMusicVolumeChange -= OnMusicVolumeChange;
    }
}
