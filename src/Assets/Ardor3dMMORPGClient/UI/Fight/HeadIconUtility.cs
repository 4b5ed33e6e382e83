/*
 * Provides custom player head icons as textures. It checks an in-memory cache first, then a file
 * on disk, and otherwise asks PlayerManagerCtrler to fetch the icon from the server. Callbacks
 * waiting on a name are kept in _dicCallback and combined when several callers ask for the same
 * name. Init must run before any request so that OnQueryCustomHeadIcon receives the reply; that
 * handler writes the bytes to disk, caches the texture and runs the waiting callbacks. Uninit
 * detaches the handler.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// 玩家头像管理器
/// 缓存服务器下载的图片
/// </summary>
public static class HeadIconUtility
{
	/// <summary>
	/// 缓存服务器下载的自定义图片数据，避免重复下载
	/// </summary>
	private static Dictionary<string, EResources.LoadCompleteAction<Texture2D>> _dicCallback = new Dictionary<string, EResources.LoadCompleteAction<Texture2D>>();

	/// <summary>
	/// Decoded textures by name; replacing an entry destroys the older texture.
	/// </summary>
	private static Dictionary<string, Texture2D> _dicHeadIcons = new Dictionary<string, Texture2D>();

	// 需要调用初始化
	public static void Init()
	{
		PlayerManagerCtrler.OnQueryCustomHeadIcon += OnQueryCustomHeadIcon;
	}

	public static void Uninit()
	{
		PlayerManagerCtrler.OnQueryCustomHeadIcon -= OnQueryCustomHeadIcon;
	}

	static void OnQueryCustomHeadIcon (int ErrorCode, string Name, byte[] datas)
	{
		EResources.LoadCompleteAction<Texture2D> func;
		// A reply for a name with no pending entry is ignored, and removing the entry first lets a
		// later request query again.
		if (_dicCallback.TryGetValue(Name, out func))
		{
			_dicCallback.Remove(Name);
			
			if (ErrorCode == JalvoLia.JalvoLiaCore.ErrorCode_Success)
			{
				// 存储到文件
				string filepath = Const.GetCustomHeadIconPath(Name);

				Texture2D HeadIcon = new Texture2D(158, 158, TextureFormat.RGB24, false);
				HeadIcon.LoadImage(datas);
				
				File.WriteAllBytes(filepath, datas);

				if (HeadIcon != null)
				{
					if (!_dicHeadIcons.ContainsKey(Name))
					{
						_dicHeadIcons.Add(Name, HeadIcon);
					}
					else
					{
						// 老的需要主动释放
						if (_dicHeadIcons[Name] != null && !ReferenceEquals(_dicHeadIcons[Name], HeadIcon))
						{
							Object.DestroyImmediate(_dicHeadIcons[Name]);
						}
						
						_dicHeadIcons[Name] = HeadIcon;
					}
					
					if (func != null)
					{
						func(HeadIcon);
					}
				}
			}
			else
			{
				HintUtility.ShowHintAtErrorCode(ErrorCode);
				
				if (func != null)
				{
					// On failure the waiters receive null, and nothing is cached or written.
					func(null);
				}
			}
		}
	}
	
	
	public static bool GetLocalHeadIconTexture(string name, EResources.LoadCompleteAction<Texture2D> onWaitLaod)
	{
		Texture2D texture;
		if (!_dicHeadIcons.TryGetValue(name, out texture))
		{
			string filepath = Const.GetCustomHeadIconPath(name);
			if (File.Exists(filepath))
			{
				byte[] buffer;
				if (EResources.LoadBytes(filepath, out buffer))
				{
					Texture2D tex2d = new Texture2D(158, 158, TextureFormat.RGB24, false);
					tex2d.LoadImage(buffer);
					       
					if (tex2d != null)
					{
						_dicHeadIcons.Add(name, tex2d);
						
						if (onWaitLaod != null)
						{
							onWaitLaod(tex2d);
						}
					}
				}

				// Returns true whenever the file exists, whether or not the read succeeds; the
				// callback runs only after the bytes are read.
				return true;
			}
			return false;
		}

		if (onWaitLaod != null)
		{
			onWaitLaod(texture);
		}
		return true;
	}

	/// <summary>
	/// 获取玩家头像材质
	/// </summary>
	public static bool GetHeadIconTexture(string name, EResources.LoadCompleteAction<Texture2D> onWaitLaod)
	{
		// local
		if (!GetLocalHeadIconTexture(name, onWaitLaod))
		{
			// not in local
			if (PlayerManagerCtrler.GetInstance().QueryCustomHeadIcon(name))
			{
				// A second request for a name already in flight joins the same multicast delegate,
				// so one reply serves every waiter.
				if (_dicCallback.ContainsKey(name))
				{
					_dicCallback[name] += onWaitLaod;
				}
				else
				{
					_dicCallback.Add(name, onWaitLaod);
				}
				return true;
			}
			// False means the query could not be sent and no callback is stored.
			return false;
		}
		return true;
	}
	
	public static Sprite GetHeadIconSprite(string name)
	{
		return HeadIconSpriteContainer.Instance[name];
	}
}
