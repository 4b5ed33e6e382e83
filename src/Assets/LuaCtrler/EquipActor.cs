/*
 * Controller with no behaviour of its own: every override only calls the CtrlerBase version, so it
 * gets the standard property-listener lifecycle as a component type Entity can add by define name.
 */
using UnityEngine;
using JalvoLia;

public class EquipActor :  CtrlerBase
{
	public override void OnAfterInitEntity(JalvoLia.IEntity Entity)
	{
		base.OnAfterInitEntity(Entity);
	}
	public override void OnDestroyEntity(JalvoLia.IEntity Entity)
	{
		base.OnDestroyEntity(Entity);
	}
	public override void OnBeforeEntityClear(JalvoLia.IEntity Entity)
	{
		base.OnBeforeEntityClear(Entity);
	}
	protected override void OnDisable()
	{
		base.OnDisable();
	}
	protected override void OnDestroy()
	{
		base.OnDestroy();
	}
	protected override void OnApplicationQuit()
	{
		base.OnApplicationQuit();
	}
	protected override void Awake()
	{
		base.Awake();
	}
	public override void Init(Entity EntityComponent, string InstanceName, IElementDefine pDefine)
	{
		base.Init(EntityComponent, InstanceName, pDefine);
	}
}
