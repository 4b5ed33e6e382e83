/*
 * Sets the static Instance on Awake and looks up the object tagged AudioListener once; each fixed
 * step then moves onto its position. Play does nothing.
 */
using UnityEngine;

public class GlobalSound : MonoBehaviour
{
    public EffectSound m_EffectSound;
    public static GlobalSound Instance = null;
    private GameObject m_RootObject;

    void Awake()
    {
        Instance = this;
        m_RootObject = GameObject.FindGameObjectWithTag("AudioListener");
    }

    public void Play(string Res)
    {
    }

    void FixedUpdate()
    {
        if (m_RootObject != null)
        {
            transform.position = m_RootObject.transform.position;
        }
    }
}
