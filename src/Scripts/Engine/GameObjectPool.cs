/*
 * Keeps idle scene objects in static FIFO queues per resource name, so they can be handed out
 * again instead of reloaded. Allocate takes the oldest idle object for a name, or instantiates a
 * new inactive copy from a prototype loaded once through the resource pool. Free deactivates an
 * object and queues it with the time it was freed. Update, called each frame, destroys idle
 * objects left unused longer than MaxFreeTime. Init must run first because every entry point
 * returns early while the dictionary is null, and Clear puts the pool back into that state.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameObjectPool
{
#region Class Define

	class GObject
	{
		public GameObject GO;             

		public float FreeTime;      //自由池中资源存在的时间是有限的，时间过长需要销毁。对某种类型的物体可能存在多次激活的情况
	}

	class ObjectItem
	{
		//使用FIFO算法，但是如果时间过长需要进行释放。//那种人形资源数量比较大的可以使用这种算法，但是那种时间频繁使用的模型取消把它们放在资源池里的动作
		public UnityEngine.GameObject Origin;            //资产的本身信息.集中管理资产，这样安全一点，不易被释放
		/// <summary>
		/// Idle objects in the order they were freed; FreeTime only grows along the queue, so the
		/// head is always the oldest.
		/// </summary>
		public Queue<GObject> Objects;          

	}

#endregion

    static Dictionary<string, ObjectItem> m_ObjectPool = null;

	static float MaxFreeTime = 300.0f;  //最长时间不是激活的状态，那么它是自由的，如果5分钟没有执行，那么就可以进行释放
	/// <summary>
	/// Expiry scans run every 150 seconds, so an object can outlive MaxFreeTime by up to one
	/// interval. Example: an object freed at 100 s is destroyed on the first scan after 400 s.
	/// </summary>
	static float MaxUpdatetime = MaxFreeTime / 2.0f;

	static float m_LastTime = 0.0f;

    public static bool Exist(string ResName)
    {
        if(m_ObjectPool == null)
            return false;
        if(m_ObjectPool.ContainsKey(ResName))
        {
            // True only when an idle object is queued, not merely when the name is known.
            return (m_ObjectPool[ResName].Objects.Count > 0);
        }

        return false;
    }

    /// <summary>
    /// 从游戏对象池里面分配一个游戏对象
    /// </summary>
    /// <param name="ResName">Res name.</param>
    /// 该参数分配一个对象的名字，与已有对象不存在名字冲引用。如果使用该选项将不按照ResName进行资源加载
    /// 如果使用它那么必须使用挂接机制把动态加载的对象附着到它，这样设计有助于实现自动化生存周期管理
    /// 弥补了动态加载资源时的资源生命周期不确定性，可以让动态加载资源管理的更加简单
    public static GameObject Allocate(string ResName,bool IsDefineName = false)
	{
        if(m_ObjectPool == null)
            return null;
		if(string.IsNullOrEmpty(ResName) == true)
		{
			return null;
		}
		
		ObjectItem Item;
		if(m_ObjectPool.ContainsKey(ResName))
		{
			Item = m_ObjectPool[ResName];
		}
		else
		{
			// A name seen for the first time gets an empty entry here, and that entry is what
			// later lets Free accept objects for it.
			Item = new ObjectItem();
			Item.Objects = new Queue<GObject>();
			m_ObjectPool[ResName] = Item;
		}
		
		if(Item.Objects.Count > 0)
		{
			// A reused object comes back as Free left it: inactive, and detached if its parent was
			// active.
			GameObject GO = Item.Objects.Dequeue().GO;
			return GO;
		}
        else if(IsDefineName == true)
        {
            // With an empty queue and IsDefineName set, an empty named object is made instead of
            // loading the resource.
            GameObject GO = new GameObject(ResName);
            Global.SetActive(GO, false);
            return GO;
        }
        else
        {
            // The prototype is loaded once per name and kept on the entry until DestroyObjects
            // drops it.
            if(Item.Origin == null)
            {
                Item.Origin = (GameObject)Core.GetResourcePool().LoadResource(ResName, typeof(GameObject));
                if(Item.Origin == null)
                {
                    Debug.LogError("Res is null :" + ResName);
                }
            }
            if(Item.Origin != null)
            {
                GameObject GO = GameObject.Instantiate(Item.Origin) as GameObject;
                if(GO != null)
                {
                    Global.SetActive(GO, false);
                    return GO;
                }
            }
        }
		return null;
	}

    //force to GC free
    public static void GC()
    {
        // Destroys idle objects and forgets every entry but keeps the dictionary, so the pool
        // stays usable; objects already handed out are not touched.
        if(m_ObjectPool != null)
        {
            DestroyObjects();
            m_ObjectPool.Clear();
        }
    }

    public static void Free(string ResName, GameObject GO)
    {
        if(m_ObjectPool == null)
            return;

        if(GO == null)
        {
            Debug.LogError("Free Resource GO is null :" + ResName);
            return;
        }
        // Only an active object needs preparing: its auto-free component is switched off and it is
        // detached from an active parent before being hidden.
        if(GO.activeSelf)
        {
            AutoFreeResouce AutoFree = GO.GetComponent(typeof(AutoFreeResouce)) as AutoFreeResouce;
            if(AutoFree != null)
            {
                AutoFree.EnableAutoFree = false;
            }

            if(GO.transform.parent != null && GO.transform.parent.gameObject.activeInHierarchy)
            {
                GO.transform.parent = null;
            }
            Global.SetActive(GO, false);            
        }

		// A name never passed to Allocate has no queue, so the object is only logged and isn't
		// pooled.
		if(m_ObjectPool.ContainsKey(ResName))
		{
			ObjectItem item = m_ObjectPool[ResName];
			GObject gobj = new GObject();
			gobj.GO = GO;
			gobj.FreeTime = Time.time;
			item.Objects.Enqueue(gobj);

		}
		else
		{
			Debug.LogError("Queue is Null,But Call free,Res:" + ResName);
		}

    }

    public static void Init()
    {
        m_ObjectPool = new Dictionary<string, ObjectItem>();
    }

    /// <summary>
    /// Only queued idle objects are destroyed; prototypes are released by dropping the reference.
    /// </summary>
    static void DestroyObjects()
    {
        Dictionary<string, ObjectItem>.Enumerator Iter = m_ObjectPool.GetEnumerator();

        while(Iter.MoveNext())
        {
            KeyValuePair<string, ObjectItem> KV = Iter.Current;
            ObjectItem Item = KV.Value;
            while (Item.Objects.Count > 0)
            {
                GObject gobj = Item.Objects.Dequeue();
                Object.DestroyImmediate(gobj.GO);
            }

			Item.Origin = null;        
		}
	}

    /// <summary>
    /// Works like GC but also drops the dictionary, so Init is needed again.
    /// </summary>
    public static void Clear()
    {
        if(m_ObjectPool != null)
        {
            DestroyObjects();
            m_ObjectPool.Clear();
            m_ObjectPool = null;
        }
    }

	public static void Update()
	{
        if(m_ObjectPool != null)
        {
            m_LastTime += Time.deltaTime;
            if(m_LastTime > MaxUpdatetime)
            {
                Dictionary<string, ObjectItem>.Enumerator Iter = m_ObjectPool.GetEnumerator();

                while(Iter.MoveNext())
                {
                    KeyValuePair<string, ObjectItem> KV = Iter.Current;
                    ObjectItem Item = KV.Value;
                    // Stops at the first head that hasn't expired, because everything behind it
                    // was freed later.
                    while (Item.Objects.Count > 0)
                    {
                        GObject gobj = Item.Objects.Peek();

                        if (Time.time > (gobj.FreeTime + MaxFreeTime) )
                        {
                            Item.Objects.Dequeue();
                            Object.DestroyImmediate(gobj.GO);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                m_LastTime = 0.0f;
            }
        }	
	}


}
