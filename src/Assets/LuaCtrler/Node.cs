/*
 * Keeps a GameObject's transform in step with the native node controller of its entity. Init and
 * OnAfterInitEntity copy the node's position and orientation onto the transform. After that,
 * property change callbacks move and rotate it, and Apply writes the transform back into the
 * property container. While enabled, the component also listens to SceneRoot's static clear and
 * remove events, so it can drop its node handle when its entity goes away.
 */
using UnityEngine;
using JalvoLia;

public class Node : CtrlerBase
{
	/// <summary>
	/// Element name and the property keys this component reads and writes.
	/// </summary>
	public static string ELEMENT_NAME_NODE = "Node";
	public static string PROPPERTY_NODE_POS = "Pos";
	public static string PROPPERTY_NODE_SCALE = "Scale";
	public static string PROPPERTY_NODE_ROTATION = "Orientation";
	
	CCtrlerNode m_Node;
	
	public CCtrlerNode getCtrlerNode()
	{
		return m_Node;
	}
	
	// Use this for initialization
	void Start () 
	{	
	}
	
	/// <summary>
	/// Writes world position to Pos and rotation as x, y, z, w to Orientation; Scale is not
	/// written. Each temporary vector is released right after its set.
	/// </summary>
	public void Apply()
	{
		if( !m_Property.IsNull )
		{
			Vector3 Scale = gameObject.transform.position;
			CVector3 v = CVector3.make(Scale.x,Scale.y,Scale.z);
			m_Property.setVector3(PROPPERTY_NODE_POS,v);
			v.SetNull();
			
			Quaternion R = gameObject.transform.rotation;
			CVector4 R1 = CVector4.make(R.x,R.y,R.z,R.w);
			m_Property.setVector4(PROPPERTY_NODE_ROTATION,R1);
			
			R1.SetNull();
		}
	}
	
	
	public override void Init(Entity EntityComponent, string InstanceName, IElementDefine pDefine)
	{		
		base.Init(EntityComponent, InstanceName, pDefine);
		
		m_Node = JalvoLiaCore.getNodeCtrler(GetEntity().EntityObject);
		
		CVector3 NodePosition = m_Node.getPos();
		// In the editor the transform takes the node position at once. In play mode it is parked
		// at (99999, 99999, 99999) and gets the real position in OnAfterInitEntity.
		if( !Application.isPlaying )
		{
			gameObject.transform.position = new Vector3(NodePosition.x,NodePosition.y,NodePosition.z);
		}
		else
		{
			gameObject.transform.position = new Vector3(99999,99999,99999);
		}
		
		CVector4 Rotation = m_Node.getOrientation();
		gameObject.transform.rotation = new Quaternion( Rotation.x,Rotation.y,Rotation.z,Rotation.w);
		
		NodePosition.SetNull();
		Rotation.SetNull();
	}
	
	public override void OnBeforeEntityClear(JalvoLia.IEntity Entity)
	{
		// Released before the base call, which nulls m_Ctrler and m_Property.
		m_Node.SetNull();
		
		base.OnBeforeEntityClear(Entity);
	}
	public override void OnAfterInitEntity(JalvoLia.IEntity Entity)
	{
		base.OnAfterInitEntity(Entity);
		
		CVector3 NodePosition = m_Node.getPos();
		this.gameObject.transform.position = new Vector3(NodePosition.x,NodePosition.y,NodePosition.z);
		
		CVector4 Rotation = m_Node.getOrientation();
		this.gameObject.transform.rotation = new Quaternion( Rotation.x,Rotation.y,Rotation.z,Rotation.w);
		
		NodePosition.SetNull();
		Rotation.SetNull();
	}
	
	
	#region Implement IPropListener
	/// <summary>
	/// Pair.Key is not checked: any Vector3 property change is applied as the position, and any
	/// Vector4 change below as the rotation.
	/// </summary>
	public override void onChangePoint3(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector3 Pair)
	{
		gameObject.transform.position = new Vector3(Pair.Value.x,Pair.Value.y,Pair.Value.z);
	}
	public override void onChangePoint4(JalvoLia.IStrKeyValueContainer pContainer, JalvoLia.SStrKeyValuePairVector4 Pair)
	{
		gameObject.transform.rotation = new Quaternion( Pair.Value.x,Pair.Value.y,Pair.Value.z,Pair.Value.w);
	}
	#endregion
	void OnBeforeClear()
	{
		m_Node.SetNull();
	}
	// Triggered from the scene root when Entity will be removed.
	void OnBeforeRemoveEntity( Entity pEntity )
	{
		if(!m_Node.IsNull)
		{
			// Only a node whose entity name matches the removed entity is dropped; other Node
			// components keep theirs.
			if( m_Ctrler.getEntity().getName() == pEntity.EntityObject.getName() )
			{
				m_Node.SetNull();
			}
		}
	}
	protected override void OnEnable()
	{
		base.OnEnable();
		SceneRoot.m_OnBeforeClear+=new SceneRoot.OnBeforeClear(OnBeforeClear);
		SceneRoot.m_OnBeforeRemoveEntity+=new SceneRoot.OnBeforeRemoveEntity(OnBeforeRemoveEntity);
	}
	protected override void OnDestroy()
	{
		// Removing with a new delegate works because delegates compare equal on target and method.
		// Doing it in both OnDisable and OnDestroy is harmless, since removing a handler that is
		// not subscribed changes nothing.
		SceneRoot.m_OnBeforeClear-=new SceneRoot.OnBeforeClear(OnBeforeClear);
		SceneRoot.m_OnBeforeRemoveEntity-=new SceneRoot.OnBeforeRemoveEntity(OnBeforeRemoveEntity);
		base.OnDestroy();
	}
	protected override void OnDisable()
	{
		SceneRoot.m_OnBeforeClear-=new SceneRoot.OnBeforeClear(OnBeforeClear);
		SceneRoot.m_OnBeforeRemoveEntity-=new SceneRoot.OnBeforeRemoveEntity(OnBeforeRemoveEntity);
		base.OnDisable();
	}
	protected override void OnApplicationQuit()
	{
		
		base.OnApplicationQuit();
		SceneRoot.m_OnBeforeClear-=new SceneRoot.OnBeforeClear(OnBeforeClear);
		SceneRoot.m_OnBeforeRemoveEntity-=new SceneRoot.OnBeforeRemoveEntity(OnBeforeRemoveEntity);
	}
}
