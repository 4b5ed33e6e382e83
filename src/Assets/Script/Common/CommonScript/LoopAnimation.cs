/*
 * Replays a named animation crossfade and an optional particle system on a repeating countdown of
 * m_Interval seconds, starting with a full interval.
 */
using UnityEngine;

public class LoopAnimation : MonoBehaviour
{
    public float m_Interval = 0.0f;
    public string m_AniName;
    public ParticleSystem m_ParticleSystem = null;

    private float m_RestTime = 0.0f;

    private Animation m_Animation = null;

    // Use this for initialization
    void Start()
    {
        m_RestTime = m_Interval;
        m_Animation = this.GetComponent(typeof(Animation)) as Animation;
    }

    // Update is called once per frame
    void Update()
    {
        // Fires on the first frame the countdown drops below zero, so an interval of 2 replays
        // roughly every 2 seconds plus one frame.
        if (m_RestTime < 0.0f)
        {
            if (m_Animation != null)
            {
                m_Animation.CrossFade(m_AniName);
            }

            if (m_ParticleSystem != null)
            {
                m_ParticleSystem.Play();
            }

            m_RestTime = m_Interval;
        }
        else
        {
            m_RestTime -= Time.deltaTime;
        }
    }
}
