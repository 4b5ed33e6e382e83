/*
 * Holds item icon sprites and head-frame sprites set in the inspector, behind a static instance
 * that GetInstance returns as null until Start runs. Start indexes m_GoodsIcons by sprite name;
 * getGoodsIcon looks names up there and, for an unknown name, logs an error and returns the first
 * icon.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 道具Icon的Sprite对象
/// </summary>
public class GoodsIconLib : MonoBehaviour {
	private static GoodsIconLib m_Instance;
	public Sprite[] m_GoodsIcons;

	// 避免每次都调用FindWithName方法（实际上去内存里面查找指定名字的对象，是很慢的）
	public Sprite m_sprVipHeadFrame;
	public Sprite m_sprMyVipHeadFrame;
	public Sprite m_sprAdVipHeadFrame;
	public Sprite m_sprMyAdVipHeadFrame;
	public Sprite m_sprHeadFrame;
	public Sprite m_sprMyHeadFrame;

	private Dictionary<string, Sprite> m_sprDictGoodsIcons;
	
	public static GoodsIconLib GetInstance()
	{
		return m_Instance;
	}

	// Use this for initialization
	void Start () {
		m_Instance = this;

		// Dictionary.Add throws on a repeated key, so every sprite in m_GoodsIcons needs a
		// distinct name.
		m_sprDictGoodsIcons = new Dictionary<string, Sprite>();
		JalvoLiaUtility.For(m_GoodsIcons, delegate(int i, Sprite item){
			m_sprDictGoodsIcons.Add(item.name, item);
			return true;
		});
	}

	public Sprite getVipHeadFrame()
	{
		return m_sprVipHeadFrame;
	}

	public Sprite getMyVipHeadFrame()
	{
		return m_sprMyVipHeadFrame;
	}

	public Sprite getAdVipHeadFrame()
	{
		return m_sprAdVipHeadFrame;
	}
	
	public Sprite getMyAdVipHeadFrame()
	{
		return m_sprMyAdVipHeadFrame;
	}
	
	public Sprite getNormalHeadFrame()
	{
		return m_sprHeadFrame;
	}
	
	public Sprite getMyNormalHeadFrame()
	{
		return m_sprMyHeadFrame;
	}

	public Sprite getGoodsIcon(string GoodsIconName)
	{
		Sprite spr;
		if (!m_sprDictGoodsIcons.TryGetValue(GoodsIconName, out spr))
		{
			Debug.LogError(string.Format("not \"{0}\" sprite", GoodsIconName));
			// This fallback needs m_GoodsIcons to hold at least one sprite.
			return m_GoodsIcons[0];
		}

		return spr;
	}
}
