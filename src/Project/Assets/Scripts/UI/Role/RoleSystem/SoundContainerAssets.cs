/*
 * Inspector-filled collection of voice clips, each line in a female and a male variant. The two
 * arrays hold numbered announcements. The single clips cover moments such as a player death, last
 * words, suicide, running for and becoming sheriff, closing eyes, a night with no deaths, either
 * side winning, voting and speaking order. The fields are public, so callers read the clips
 * directly.
 */
using System;
using UnityEngine;

/// <summary>
/// 音频数据集合
/// </summary>
[Serializable]
[CreateAssetMenu(menuName = "创建Asset/创建音频数据集合", order = 100)]
public class SoundContainerAssets : ScriptableObject
{
    [SerializeField]
    public AudioClip[] m_MaleNumber;
    [SerializeField]
    public AudioClip[] m_femaleNumber;
    [SerializeField]
    public AudioClip m_aoFemalePlayerDie;
    [SerializeField]
    public AudioClip m_aoMalePlayerDie;
    [SerializeField]
    public AudioClip m_aoFemaleLastWord;
    [SerializeField]
    public AudioClip m_aoMaleLastWord;
    [SerializeField]
    public AudioClip m_aoFemaleSuicide;
    [SerializeField]
    public AudioClip m_aoMaleSuicide;
    [SerializeField]
    public AudioClip m_aoFemaleBeSheriff;
    [SerializeField]
    public AudioClip m_aoMaleBeSheriff;
    [SerializeField]
    public AudioClip m_aoFemaleCloseEyes;
    [SerializeField]
    public AudioClip m_aoMaleCloseEyes;
    [SerializeField]
    public AudioClip m_aoFemaleRunForSheriff;
    [SerializeField]
    public AudioClip m_aoMaleRunForSheriff;
    [SerializeField]
    public AudioClip m_aoFemaleNobodyDie;
    [SerializeField]
    public AudioClip m_aoMaleNobodyDie;
    [SerializeField]
    public AudioClip m_aoFemaleGoodWin;
    [SerializeField]
    public AudioClip m_aoMaleGoodWin;
    [SerializeField]
    public AudioClip m_aoFemaleWerewolfWin;
    [SerializeField]
    public AudioClip m_aoMaleWerewolfWin;
    [SerializeField]
    public AudioClip m_aoFemaleVote;
    [SerializeField]
    public AudioClip m_aoMaleVote;
    [SerializeField]
    public AudioClip m_aoFemaleSpeakOrder;
    [SerializeField]
    public AudioClip m_aoMaleSpeakOrder;
}
