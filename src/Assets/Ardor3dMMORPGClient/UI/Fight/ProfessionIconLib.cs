/*
 * Serves small and large profession sprites, indexed by the EProfession value cast to int, through
 * a static instance assigned in Start.
 */
using UnityEngine;

/// <summary>
/// Profession Icon manager
/// </summary>
public class ProfessionIconLib : MonoBehaviour {
	public Sprite[] m_SmallProfessionIcons;
	public Sprite[] m_BigProfessionIcons;
	private static ProfessionIconLib m_Instance;
	/// <summary>
	/// A value below zero or past the array end falls back to element 0, so each array needs at
	/// least one sprite.
	/// </summary>
	public Sprite getSmallProfession(JalvoLia.EProfession Profession)
	{
		if ((int)Profession < 0 || (int)Profession >= m_SmallProfessionIcons.Length)
		{
			return m_SmallProfessionIcons[0];
		}

		return m_SmallProfessionIcons[(int)Profession];
	}
	
	public Sprite getBigProfession(JalvoLia.EProfession Profession)
	{
		if ((int)Profession < 0 || (int)Profession >= m_BigProfessionIcons.Length)
		{
			return m_BigProfessionIcons[0];
		}
		
		return m_BigProfessionIcons[(int)Profession];
	}
	// Use this for initialization
	void Start () {
		m_Instance = this;
	}

	public static ProfessionIconLib GetInstance()
	{
		return m_Instance;
	}
}
