/*
 * Unity-side wrapper that binds a GameObject to a native entity and builds its script controllers.
 * Assigning EntityObject puts a pooled EntityListener on the native entity and stores the entity's
 * name for serialization. On the first non-null assignment it walks the entity's element defines
 * and adds and initialises one CtrlerBase component for each define enabled in ScriptCtrlerDict.
 * The native init, clear and destroy events then come back through EntityListener and go to every
 * controller in list order. InitListenerPool must have run before an entity is assigned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JalvoLia;


public class EntityListener : JalvoLia.IEntityListener
{
	/// <summary>
	/// Target for forwarded events; set by registerListener when the listener is taken from the
	/// pool.
	/// </summary>
	public Entity m_Entity;

	#region 实现IEntityListener接口
	
	public override void onAfterInitEntity(JalvoLia.IEntity pEntity, JalvoLia.SWIGTYPE_p_int Reserve)
	{
		m_Entity._onAfterInitEntity(pEntity);
	}
	
	public override void onBeforeClearEntity(JalvoLia.IEntity pEntity, JalvoLia.SWIGTYPE_p_int Reserve)
	{
		m_Entity._onBeforeClearEntity(pEntity);
	}
	
	/// <summary>
	/// Container changes are received but ignored.
	/// </summary>
	public override void onBeforeChangeEntityContainer(JalvoLia.IEntity pEntity, JalvoLia.IEntityContainer pCurEntityContainer)
	{
	}
	
	public override void onAfterChangeEntityContainer(JalvoLia.IEntity pEntity, JalvoLia.IEntityContainer pCurEntityContainer)
	{
	}
	
	public override void onDestroyEntity(JalvoLia.IEntity pEntity, JalvoLia.SWIGTYPE_p_int Reserve)
	{
		m_Entity._onDestroyEntity(pEntity);
	}
	#endregion
}

public class ElementDefineVisitorForEntityCtrler : JalvoLia.IEntityDefineVisitor
{
	public Entity m_Entity ;
	/// <summary>
	/// Returns true for every define; with no bound Entity it does nothing else.
	/// </summary>
	public override bool onAccept(string InstanceName, JalvoLia.IElementDefine pDefine)
	{
		if( null != m_Entity )
		{
			m_Entity.InitCtrler(InstanceName, pDefine);
		}
		return true;
	
	}
}


/// <summary>
///Entity实现实体对象。主要涉及到场景物体对象被封装。
/// </summary>
[ExecuteInEditMode]
public class Entity : MonoBehaviour {
	
	private List<CtrlerBase> m_Ctrlers = new List<CtrlerBase>();
	
	/// <summary>
	/// One visitor shared by all Entity instances; EntityObject binds it to one entity for the
	/// length of an iteration and unbinds it afterwards.
	/// </summary>
	static ElementDefineVisitorForEntityCtrler m_CtrlerVisitor ;
	
	private bool m_bDestroy;
	
	public Entity()
	{
		if( null == m_CtrlerVisitor )
		{
			m_CtrlerVisitor = new ElementDefineVisitorForEntityCtrler();
		}
	}
	
	static ListenerPool<EntityListener> m_ListenerPool = null;
	static public void InitListenerPool()
	{
		if(null == m_ListenerPool)
		{
			m_ListenerPool = new ListenerPool<EntityListener>();
			m_ListenerPool.Init(1,CreateListener ,true);
		}
	}
	
	static public void UpdateListenerPool()
	{
		if(null != m_ListenerPool)
		{
			m_ListenerPool.Update();
		}
	}
	
	public static EntityListener CreateListener()
	{
		EntityListener Listener = new EntityListener();
		return Listener;
	}
	
	#region 实体组件管理
	
	/// <summary>
	/// Linear search by define name; returns the first match or null.
	/// </summary>
	CtrlerBase GetCtrler(string DefineName)
	{
		for(int i = 0;i < m_Ctrlers.Count;++i)
		{
			CtrlerBase Ctrler = m_Ctrlers[i];
			if( Ctrler.GetDefinName().Equals(DefineName) )
			{
				return Ctrler;
			}
		}
		return null;
	}
	
	public void InitCtrler(string InstanceName, JalvoLia.IElementDefine pDefine)
	{
		bool bAble = false;
		// Defines not enabled in ScriptCtrlerDict get no component.
		bAble = ScriptCtrlerDict.Exist(pDefine.getName());
		if(bAble)
		{
			CtrlerBase Ctrler = null;
			string DefineName = pDefine.getName();
			Ctrler = GetCtrler(DefineName);
			// An existing component for the define is reused; otherwise one is added whose type is
			// looked up by the define name.
			if(null == Ctrler)//缺少addComponet
			{
				Component Comp = gameObject.AddComponent(System.Type.GetType(pDefine.getName()));
				if(null != Comp)
				{
					Ctrler = Comp as CtrlerBase;
					m_Ctrlers.Add(Ctrler);
				}
			}
			if( null != Ctrler )
			{
				Ctrler.Init(this, InstanceName, pDefine);
				// If the native entity has already finished initialising, its init event has
				// passed, so the controller is caught up here.
				if( m_Entity.hasInited() )
				{
					Ctrler.OnAfterInitEntity(m_Entity);
				}
			}
			else
			{
				Debug.LogError("Not Init:" + pDefine.getName());
			}
		}
	}
	#endregion
	
	#region 实体初始化
	
	[SerializeField][HideInInspector]
	private string m_EntityName = null;

	// Use this for initialization
	void Start () 
	{
		// Looks up the serialized name in the scene's entity container and assigns the result,
		// which runs the full setter.
		EntityObject = JalvoLia.JalvoLiaCore.getCore().getScene().getEntityContainer().getEntity(m_EntityName);
	}
	
	private JalvoLia.IEntity m_Entity;
	public JalvoLia.IEntity EntityObject
	{
		get{return m_Entity;}
		set 
		{ 
			// bJust marks a change from no entity to an entity. Only that case creates
			// controllers, so swapping one live entity for another keeps the existing ones.
			bool bJust = false;
			if(m_Entity.IsNull
				&& !value.IsNull)
			{
				bJust = true;
			}
			// The old listener is removed while m_Entity still refers to the old entity.
			if(!m_Entity.IsNull)
			{
				unregisterListener();
			}
			m_Entity = value; 
			if(!m_Entity.IsNull)
			{
				registerListener();
			}
			if( m_Entity.IsNull )
			{
				m_EntityName = string.Empty;
			}
			else
			{
				m_EntityName = m_Entity.getName();
			}
			if(bJust)
			{
				m_CtrlerVisitor.m_Entity = this;
				m_Entity.iterator(m_CtrlerVisitor);
				m_CtrlerVisitor.m_Entity = null;
			}
		}
	}
	
	public string EntityName
	{
		get{return m_EntityName;}
	}
	
	#endregion
	
	#region
	void OnDestroy()
	{
		if(!m_Entity.IsNull)
		{
			JalvoLia.IEntity pEntity = m_Entity;
			_onBeforeClearEntity(pEntity);
			// m_EntityName still holds the name here, because _onBeforeClearEntity nulls the
			// handle directly and skips the setter that would blank it.
			JalvoLia.JalvoLiaCore.getCore().getScene().getEntityContainer().removeEntity(m_EntityName);
			JalvoLia.JalvoLiaCore.getCore().getElementSystem().getFactory().destroyEntity(pEntity);
			
			m_Entity.SetNull();
		}
		m_Ctrlers.Clear();
	}
	#endregion
	
	#region IEntityListener 接口实现
	private void registerListener()
	{
		// One listener per Entity; needs InitListenerPool to have run.
		if( null == m_EntityListener )
		{
			m_EntityListener = m_ListenerPool.Allocate();
			m_EntityListener.m_Entity = this;
			m_Entity.registerListener(m_EntityListener);
		}
	}
	private void unregisterListener()
	{
		if( null != m_EntityListener )
		{
			m_Entity.unregisterListener(m_EntityListener);
			m_ListenerPool.Free(m_EntityListener);
			m_EntityListener = null;
		}
	}
	
	private EntityListener m_EntityListener = null;
	
	public void _onAfterInitEntity(JalvoLia.IEntity pEntity)
	{
		// 设置实体对象显示
		Global.SetActive(gameObject,true);
		// Controllers are notified in the order they were added.
		for(int i = 0;i < m_Ctrlers.Count; ++i)
		{
			CtrlerBase Ctrler = m_Ctrlers[i];
			Ctrler.OnAfterInitEntity(pEntity);
		}
	}
	
	public void _onBeforeClearEntity(JalvoLia.IEntity pEntity)
	{
		for(int i = 0;i < m_Ctrlers.Count; ++i)
		{
			m_Ctrlers[i].OnBeforeEntityClear(pEntity);
		}
		// Listener removal must come before SetNull, since unregisterListener calls into m_Entity.
		unregisterListener();
		m_Entity.SetNull();
	}
	
	public void _onDestroyEntity(JalvoLia.IEntity pEntity)
	{
		for(int i = 0;i < m_Ctrlers.Count; ++i)
		{
			m_Ctrlers[i].OnDestroyEntity(pEntity);
		}
		m_Entity.SetNull();
	}
	#endregion
}
