/*
 * Base Unity component for script-side controllers attached to an Entity GameObject. Entity calls
 * Init with a define, which finds the matching native controller on the entity and keeps its
 * property container. OnAfterInitEntity then takes a pooled ElelmentPropertyListener and registers
 * it on that container, so native property changes reach the virtual onChange methods that
 * subclasses override. OnBeforeEntityClear and the Unity disable, destroy and quit callbacks give
 * the listener back to the static pool, and the clear path also releases the native handles.
 * InitListenerPool must run before any registration, or RegisterPropertyListener does nothing.
 */
using UnityEngine;
using JalvoLia;


public class CtrlerBase : MonoBehaviour {
	/// <summary>
	/// Set at the end of Init, reset in OnBeforeEntityClear, and read through IsInited.
	/// </summary>
	private bool m_bIsInited = false;
	/// <summary>
	/// Serialized but hidden, so the instance and define names stay in the scene data without
	/// showing in the inspector.
	/// </summary>
	[SerializeField][HideInInspector]
	private string m_InstanceName ;
	[SerializeField][HideInInspector]
	private string m_DefineName ;
	
	private Entity m_EntityComponent ;
	
	protected IElementDefine m_Define;
	protected IStrKeyValueContainer m_Property;
	
	/// <summary>
	/// Pooled listener now registered on m_Property, or null when none is held;
	/// RegisterPropertyListener keeps this to at most one per component.
	/// </summary>
	private ElelmentPropertyListener m_PropertyListener = null;
	
	protected ICtrler m_Ctrler;
	
	/// <summary>
	/// Factory handed to the listener pool so it can build new ElelmentPropertyListener objects.
	/// </summary>
	public static ElelmentPropertyListener Create()
	{
		ElelmentPropertyListener Listener = new ElelmentPropertyListener();
		return Listener;
	}
	
	/// <summary>
	/// Shared by every CtrlerBase instance; null until InitListenerPool runs.
	/// </summary>
	static ListenerPool<ElelmentPropertyListener> m_ListenerPool = null;
	
	public static void InitListenerPool()
	{
		// Repeated calls keep the first pool.
		if(null == m_ListenerPool)
		{
			m_ListenerPool = new ListenerPool<ElelmentPropertyListener>();
			m_ListenerPool.Init(1,Create ,true);
		}
	}
	
	/// <summary>
	/// Passes the update call on to the pool; does nothing before InitListenerPool.
	/// </summary>
	public static void UpdateListenerPool()
	{
		if(null != m_ListenerPool)
		{
			m_ListenerPool.Update();
		}
	}
	protected virtual void Awake()
	{
		
	}
	public virtual void Init(Entity EntityComponent,string InstanceName,IElementDefine pDefine)
	{
		m_EntityComponent = EntityComponent;
		m_InstanceName = InstanceName;
		m_Define = pDefine;
		m_DefineName = m_Define.getName ();
		
		
		// A listener still held here means the earlier registration was not released. Init only
		// logs it and keeps the old listener, so RegisterPropertyListener will not attach a new
		// one.
		if(null != m_PropertyListener)
		{
			Debug.LogError("m_PropertyListener is  not null: " + InstanceName );
		}
		
		//1.获取控制器对象
		m_Ctrler = m_EntityComponent.EntityObject.findCtrler( pDefine.getName() );
		// When the entity has no controller for this define, m_Property is left as it was, and no
		// property listener is registered later.
		if(!m_Ctrler.IsNull)
		{
			//2.获取属性
			m_Property = m_Ctrler.getProperty();
		}
		else
		{
			Debug.LogWarning("m_Ctrler is  not null: " + InstanceName + " Define:" + pDefine.getName() );
		}
		m_bIsInited = true;
	}
	public IStrKeyValueContainer GetProperty()
	{
		return m_Property;
	}
	public Entity GetEntity()
	{
		return m_EntityComponent;
	}
	public bool IsInited()
	{
		return m_bIsInited;
	}
	
	/// <summary>
	/// 当实体被正确初始化完成后，该函数被调用
	/// </summary>
	/// <param name="Entity"></param>
    public virtual void OnAfterInitEntity(JalvoLia.IEntity Entity)
	{
		// Registration happens here rather than in Init, so change notifications start only once
		// the entity reports itself initialised.
		RegisterPropertyListener();
	}
	/// <summary>
	/// 从控制器销毁实体
	/// </summary>
	/// <param name="Entity"></param>
	public virtual void OnDestroyEntity(JalvoLia.IEntity Entity)
	{
	}
	
	/// <summary>
	/// 当实体开始被清除时，该函数被调用
	/// </summary>
	/// <param name="Entity"></param>
	public virtual void OnBeforeEntityClear(JalvoLia.IEntity Entity)
	{
		// Must run before m_Property.SetNull: UnregisterPropertyListener skips everything when the
		// property handle is null, which would leave the listener attached and out of the pool.
		UnregisterPropertyListener();
		m_EntityComponent = null;
		m_InstanceName = string.Empty;
		
		m_Property.SetNull();
		m_Ctrler.SetNull();
		
		m_bIsInited = false;
	}
	
	#region IStrKeyValueContainerListener 接口实现	
	public virtual void onBeforeRemove(JalvoLia.IStrKeyValueContainer pContainer, string Key)
	{
	}
	public virtual void onChangeInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairInt Pair)
	{
	}
	public virtual void onChangeUInt(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUInt Pair)
	{
	}
	public virtual void onChangeShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairShort Pair)
	{
	}
	public virtual void onChangeUShort(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairUShort Pair)
	{
	}
	public virtual void onChangeFloat(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairFloat Pair)
	{
	}
	public virtual void onChangeDouble(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairDouble Pair)
	{
	}
	public virtual void onChangeBool(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairBool Pair)
	{
	}
	public virtual void onChangeString(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairString Pair)
	{
	}
	public virtual void onChangePoint2(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector2 Pair)
	{
	}
	public virtual void onChangePoint3(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector3 Pair)
	{
	}
	public virtual void onChangePoint4(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector4 Pair)
	{
	}
	#endregion
	
	public string GetDefinName()
	{
		return m_DefineName;
	}
	public string GetInstanceName()
	{
		return m_InstanceName;
	}
	
	public IElementDefine GetDefine()
	{
		return m_Define;
	}
	
	protected virtual void OnDisable()
	{
		UnregisterPropertyListener();
	}
	protected virtual void OnDestroy()
	{
		UnregisterPropertyListener();
	}
	protected virtual void OnEnable()
	{
	}
	protected virtual void OnApplicationQuit()
	{
		UnregisterPropertyListener();
	}
	void Start () 
	{
	}
	
	protected void RegisterPropertyListener()
	{
		// All three checks must pass: a live property container, no listener already held, and an
		// initialised pool.
		if( !m_Property.IsNull && null == m_PropertyListener && null != m_ListenerPool)
		{
			m_PropertyListener = m_ListenerPool.Allocate();
			if(null != m_PropertyListener)
			{
				m_PropertyListener.m_CtrlerBase = this;
				// Copies the listener's m_Name into m_Name2; both are used only in the listener's
				// debug messages.
				m_PropertyListener.m_Name2 = m_PropertyListener.m_Name;
				m_Property.registerListener(m_PropertyListener);
			}
		}
	}
	protected void UnregisterPropertyListener()
	{
		// Safe to call again and again: once m_PropertyListener is null the call does nothing.
		if( !m_Property.IsNull && null != m_PropertyListener && !m_Define.IsNull)
		{
			m_Property.unregisterListener(m_PropertyListener);
			// Cleared before Free, so a pooled listener that still gets a callback only logs and
			// does not reach this component.
			m_PropertyListener.m_CtrlerBase = null;
			
			m_ListenerPool.Free(m_PropertyListener);
			m_PropertyListener = null;
			
		}
	}
}
