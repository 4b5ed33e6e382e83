/*
 * Serves number sprites by index through a static instance set in Start. An index outside the
 * array returns the first sprite.
 */
using UnityEngine;

/// <summary>
/// Number Icon manager
/// </summary>
public class NumberIconLib : MonoBehaviour {
	public Sprite[] m_NumberIcons;
	private static NumberIconLib m_Instance;
	public Sprite getNumberIcon(int Number)
	{
		if (Number < 0 || Number >= m_NumberIcons.Length)
		{
			return m_NumberIcons[0];
		}
		
		return m_NumberIcons[Number];
	}
	// Use this for initialization
	void Start () {
		m_Instance = this;
	}
	
	public static NumberIconLib GetInstance()
	{
		return m_Instance;
	}
}
