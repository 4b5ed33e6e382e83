/*
 * Holds built-in head icon sprites keyed by sprite name behind a static instance assigned in
 * Awake.
 */
using UnityEngine;
using System.Collections.Generic;


public class HeadIconSpriteContainer : MonoBehaviour
{
	[SerializeField]
	public Sprite[] m_Sprites;
	private Dictionary<string, Sprite> _dictIocns = new Dictionary<string, Sprite>();
	private Sprite m_DefaultSprite;

	private static HeadIconSpriteContainer _instance;

	public static HeadIconSpriteContainer Instance
	{
		get
		{
			return _instance;
		}
	}

	public void Awake()
	{
		//创建实例
		if (_instance != null && _instance != this)
		{
			GameObject.DestroyImmediate(gameObject);
		}
        else
        {
            _instance = this;
        }

		JalvoLiaUtility.For(m_Sprites, delegate(int i, Sprite m){
			if (m_DefaultSprite == null)
			{
				m_DefaultSprite = m;
			}
			// Add throws on a repeated name, so sprite names must be unique.
			_dictIocns.Add(m.name, m);
			return true;
		});
	}

	/// <summary>
	/// An unknown key yields the first sprite of m_Sprites, or null when the array is empty.
	/// </summary>
	public Sprite this[string key]
	{
		get
		{
			Sprite s;
			if (!_dictIocns.TryGetValue(key, out s))
			{
				s = m_DefaultSprite;
			}
			return s;
		}
	}
}
