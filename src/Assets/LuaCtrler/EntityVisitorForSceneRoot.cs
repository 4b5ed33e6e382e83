/// <summary>
/// 实体访问器类
/// </summary>
internal class EntityVisitorForSceneRoot : JalvoLia.IEntityVisitor
{
	/// <summary>
	/// Must be set before the visitor is passed to an entity iteration, because onAccept uses it
	/// without a check.
	/// </summary>
	public SceneRoot m_SceneRoot;
	
	#region 实现IEntityVisitor接口
	/// <summary>
	/// Registers each visited entity with the scene root and returns true for every one.
	/// </summary>
	public override bool onAccept(JalvoLia.IEntity pEntity)
	{
		m_SceneRoot.AddEntity(pEntity);
		return true;
	}
	#endregion
}

/// <summary>
/// Keeps SceneRoot in step with a native entity container. Adds and removals are mirrored one at a
/// time, a clear empties the root, and after a load the null nodes are pruned.
/// </summary>
internal class EntityContainerListenerForSceneRoot : JalvoLia.IEntityContainerListener
{
	private SceneRoot m_SceneRoot;
	public EntityContainerListenerForSceneRoot(SceneRoot Root)
	{
		m_SceneRoot = Root;
	}
	#region 实现IEntityContainerListener
	public override void onAfterAddEntity(JalvoLia.IEntityContainer pContainer, JalvoLia.IEntity Entity)
	{
		m_SceneRoot.AddEntity(Entity);
	}
	
	public override void onBeforeRemoveEntity(JalvoLia.IEntityContainer pContainer, JalvoLia.IEntity Entity)
	{
		m_SceneRoot.RemoveEntity(Entity);
	}
	
	public override void onAfterInitEntity(JalvoLia.IEntityContainer pContainer, JalvoLia.IEntity Entity)
	{
	}
	
	/// <summary>
	/// The Reverse argument is ignored here and in onAfterLoad.
	/// </summary>
	public override void onBeforeClear(JalvoLia.IEntityContainer pContainer, int Reverse)
	{
		
		m_SceneRoot.RemoveAllEntity();
		
	}
	
	public override void onAfterLoad(JalvoLia.IEntityContainer pContainer, int Reverse)
	{
		m_SceneRoot.ClearNullNode();
		
	}
	#endregion
}
