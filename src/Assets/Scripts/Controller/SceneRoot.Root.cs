/*
 * Mirrors the core scene's entity container as Unity child nodes. LoadScene registers a listener
 * on the container once and visits its existing entities. AddEntity creates one GameObject with an
 * Entity component per entity id, and RemoveEntity and RemoveAllEntity destroy those nodes.
 * m_Entities maps entity id to node and is the index for every lookup, including the player's own
 * hero in getMyHeroActor. The static hooks let other code react before a node is removed or before
 * everything is cleared.
 */
using System.Collections.Generic;

/// <summary>
/// 场景根节点：场景实体容器中的每个实体对应一个挂有Entity组件的子节点
/// 由UIMainView添加到场景根节点上，进入对局时（UIFightView）调用LoadScene
/// </summary>
public class SceneRoot : UnityEngine.MonoBehaviour
{
    public delegate void OnBeforeClear();
    public delegate void OnBeforeRemoveEntity(Entity pEntity);

    /// <summary>
    /// 清除所有实体前
    /// </summary>
    public static OnBeforeClear m_OnBeforeClear = null;
    /// <summary>
    /// 移除一个实体前
    /// </summary>
    public static OnBeforeRemoveEntity m_OnBeforeRemoveEntity = null;

    public static SceneRoot Instance = null;

    /// <summary>
    /// 核心资源在Resources下的目录
    /// </summary>
    private const string RES_PATH = "Res";

    // 实体ID -> 实体节点
    private Dictionary<int, Entity> m_Entities = new Dictionary<int, Entity>();
    /// <summary>
    /// Created and registered at most once, by the first LoadScene that finds a non-null container.
    /// OnDestroy unregisters it from m_Container.
    /// </summary>
    private EntityContainerListenerForSceneRoot m_ContainerListener = null;
    private JalvoLia.IEntityContainer m_Container;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (m_ContainerListener != null)
        {
            m_Container.unregisterListener(m_ContainerListener);
            m_ContainerListener = null;
        }
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public static string GetResPath()
    {
        return RES_PATH;
    }

    /// <summary>
    /// 自己的英雄实体的节点
    /// </summary>
    public static UnityEngine.GameObject getMyHeroActor()
    {
        if (Instance == null)
        {
            return null;
        }
        JalvoLia.IEntity Hero = JalvoLia.JalvoLiaCore.getCore().getPlayerManager().getMyHeroEntity();
        Entity HeroEntity;
        // A dictionary entry whose Entity was destroyed compares equal to null under Unity's
        // object equality, so it is treated like a missing hero.
        if (Hero.IsNull || !Instance.m_Entities.TryGetValue(Hero.getId(), out HeroEntity) || HeroEntity == null)
        {
            return null;
        }
        return HeroEntity.gameObject;
    }

    /// <summary>
    /// 监听场景实体容器，并为已有的实体创建节点
    /// </summary>
    public void LoadScene()
    {
        JalvoLia.IEntityContainer Container = JalvoLia.JalvoLiaCore.getCore().getScene().getEntityContainer();
        if (Container.IsNull)
        {
            return;
        }

        // Later calls keep the first listener and container, and only revisit the current
        // container's entities.
        if (m_ContainerListener == null)
        {
            m_Container = Container;
            m_ContainerListener = new EntityContainerListenerForSceneRoot(this);
            m_Container.registerListener(m_ContainerListener);
        }

        EntityVisitorForSceneRoot Visitor = new EntityVisitorForSceneRoot();
        Visitor.m_SceneRoot = this;
        Container.iterator(Visitor);
    }

    public void AddEntity(JalvoLia.IEntity pEntity)
    {
        Entity EntityComponent;
        // Ids that already hold a live node are skipped, so repeated LoadScene visits create no
        // duplicates. An id whose node was destroyed gets a new node that replaces the stale
        // entry.
        if (pEntity.IsNull || (m_Entities.TryGetValue(pEntity.getId(), out EntityComponent) && EntityComponent != null))
        {
            return;
        }

        UnityEngine.GameObject Node = new UnityEngine.GameObject(pEntity.getName());
        Node.transform.SetParent(transform, false);
        EntityComponent = Node.AddComponent<Entity>();
        EntityComponent.EntityObject = pEntity;
        m_Entities[pEntity.getId()] = EntityComponent;
    }

    public void RemoveEntity(JalvoLia.IEntity pEntity)
    {
        Entity EntityComponent;
        if (pEntity.IsNull || !m_Entities.TryGetValue(pEntity.getId(), out EntityComponent))
        {
            return;
        }
        // The entry is removed before the callback and Destroy run, so an entry whose node was
        // already destroyed is still dropped, with no callback.
        m_Entities.Remove(pEntity.getId());

        if (EntityComponent != null)
        {
            if (m_OnBeforeRemoveEntity != null)
            {
                m_OnBeforeRemoveEntity(EntityComponent);
            }
            Destroy(EntityComponent.gameObject);
        }
    }

    /// <summary>
    /// Fires m_OnBeforeClear once for the whole set instead of m_OnBeforeRemoveEntity per entity.
    /// It then destroys every live node and empties the map.
    /// </summary>
    public void RemoveAllEntity()
    {
        if (m_OnBeforeClear != null)
        {
            m_OnBeforeClear();
        }

        foreach (Entity EntityComponent in m_Entities.Values)
        {
            if (EntityComponent != null)
            {
                Destroy(EntityComponent.gameObject);
            }
        }
        m_Entities.Clear();
    }

    /// <summary>
    /// 去掉已被销毁的节点
    /// </summary>
    public void ClearNullNode()
    {
        // Keys are gathered first because removing from a Dictionary while enumerating it throws
        // InvalidOperationException.
        List<int> NullIds = new List<int>();
        foreach (KeyValuePair<int, Entity> Pair in m_Entities)
        {
            if (Pair.Value == null)
            {
                NullIds.Add(Pair.Key);
            }
        }
        for (int i = 0; i < NullIds.Count; ++i)
        {
            m_Entities.Remove(NullIds[i]);
        }
    }
}
