/*
 * Controller that registers the RefereeCtrler singleton as listener on the entity's native referee
 * controller and points the singleton back at this component. It registers in OnAfterInitEntity
 * and unregisters on entity clear and on Unity disable, destroy or quit.
 */
using UnityEngine;
using JalvoLia;

public class Referee : CtrlerBase
{
	private CCtrlerReferee m_CtrlerReferee;
	
	public override void Init(Entity EntityComponent, string InstanceName, IElementDefine pDefine)
	{
		base.Init(EntityComponent, InstanceName, pDefine);
	}
	public override void OnAfterInitEntity(JalvoLia.IEntity Entity)
	{
		registerListener();
		
		base.OnAfterInitEntity(Entity);
		
		Debug.Log(JalvoLiaCore.getRefereeCtrler(this.GetEntity().EntityObject).getState());
		
		// Stored only here, so GetRefereeCtrler returns an unset value before OnAfterInitEntity.
		m_CtrlerReferee = JalvoLiaCore.getRefereeCtrler(Entity);
	}
	public override void OnBeforeEntityClear(JalvoLia.IEntity Entity)
	{
		// Runs before the base call because the base clears the entity reference, which
		// unregisterListener needs.
		unregisterListener();
		
		base.OnBeforeEntityClear(Entity);
	}
	
	/// <summary>
	/// 获取裁判控制器
	/// </summary>
	/// <returns></returns>
	public CCtrlerReferee GetRefereeCtrler()
	{
		return m_CtrlerReferee;
	}
	
	private void registerListener()
	{
		CCtrlerReferee Ctrler = JalvoLiaCore.getRefereeCtrler(this.GetEntity().EntityObject);
		RefereeCtrler.GetInstance().setReferee(this);
		Ctrler.registerListener(RefereeCtrler.GetInstance());
	}
	
	private void unregisterListener()
	{
		// Once the entity is cleared this is a no-op, so the repeated calls from OnDisable,
		// OnDestroy and OnApplicationQuit do nothing more.
		if( null != GetEntity() )
		{
			JalvoLiaCore.getRefereeCtrler(this.GetEntity().EntityObject).unregisterListener(RefereeCtrler.GetInstance());
			RefereeCtrler.GetInstance().setReferee(null);
		}
	}
	
	protected override void OnDestroy()
	{
		unregisterListener();
	}
	protected override void OnDisable()
	{
		unregisterListener();
	}
	
	protected override void OnApplicationQuit()
	{
		unregisterListener();
	}
}
