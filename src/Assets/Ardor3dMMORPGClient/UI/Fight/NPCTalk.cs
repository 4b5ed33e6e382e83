using UnityEngine;

public class NPCTalk : MonoBehaviour {
	public AudioSource m_AudioSouce;
	public AudioClip[] m_ClipSentence;

	private static NPCTalk m_Instance;
	
	
	// Use this for initialization
	void Awake () {
		m_Instance = this;
	}
	
	public static NPCTalk GetInstance()
	{
		return m_Instance;
	}

	public void Talk()
	{
		// Integer Random.Range excludes the upper bound, so the check only matters for an empty
		// array, where rand is 0 and nothing plays.
		int rand = Random.Range(0, m_ClipSentence.Length);

		if (rand < m_ClipSentence.Length)
		{
			m_AudioSouce.clip = m_ClipSentence[rand];
			m_AudioSouce.Play();
		}
	}

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	}
}
