/*
 * Plays game sound effects through one shared AudioSource. Each public method passes its
 * Inspector-assigned clip to Play, which checks the global sound switch and null references before
 * starting playback. While the component is enabled, it follows CustomConfig's volume event, so
 * the source volume tracks the setting.
 */
using UnityEngine;

/// <summary>
/// 音效
/// 场景中的单例，每个音效一个方法
/// </summary>
public class EffectSound : MonoBehaviour
{
    public AudioClip m_aoBite;
    public AudioClip m_aoCheer;
    public AudioClip m_aoCockcrow;
    public AudioClip m_aoEnterRoom;
    public AudioClip m_aoHowlWolf;
    public AudioClip m_aoResult;
    public AudioClip m_aoRoomFull;
    public AudioClip m_aoSelectTarget;
    public AudioClip m_aoShot;
    public AudioClip m_aoSuicide;

    public AudioSource m_AudioSouce;

    /// <summary>
    /// Set in Awake and read through GetInstance. It is null before Awake and after this instance
    /// is destroyed.
    /// </summary>
    private static EffectSound m_Instance;

    void Awake()
    {
        m_Instance = this;
    }

    public static EffectSound GetInstance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        CustomConfig.m_onSoundVolumeChange += onSoundVolumeChange;
    }

    /// <summary>
    /// Unsubscribing on disable keeps the static event from calling a disabled or destroyed
    /// component.
    /// </summary>
    void OnDisable()
    {
        CustomConfig.m_onSoundVolumeChange -= onSoundVolumeChange;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    public void onSoundVolumeChange(float Value)
    {
        if (m_AudioSouce != null)
        {
            m_AudioSouce.volume = Value;
        }
    }

    // 狼人咬人
    public void Bite()
    {
        Play(m_aoBite);
    }

    // 欢呼
    public void Cheer()
    {
        Play(m_aoCheer);
    }

    // 鸡鸣(天亮)
    public void Cockcrow()
    {
        Play(m_aoCockcrow);
    }

    // 进入房间
    public void EnterRoom()
    {
        Play(m_aoEnterRoom);
    }

    // 狼嚎(天黑)
    public void HowlWolf()
    {
        Play(m_aoHowlWolf);
    }

    // 战斗结果
    public void Result()
    {
        Play(m_aoResult);
    }

    // 房间满员
    public void RoomFull()
    {
        Play(m_aoRoomFull);
    }

    // 选择目标
    public void SelectTarget()
    {
        Play(m_aoSelectTarget);
    }

    // 开枪
    public void Shot()
    {
        Play(m_aoShot);
    }

    // 自爆
    public void Suicide()
    {
        Play(m_aoSuicide);
    }

    private void Play(AudioClip Clip)
    {
        if (!CustomConfig.EnableSound)
        {
            return;
        }

        if (m_AudioSouce == null || Clip == null)
        {
            return;
        }

        // Assigning clip and calling Play restarts the single source, so a new effect cuts off any
        // effect still playing.
        m_AudioSouce.clip = Clip;
        m_AudioSouce.Play();
    }
}
