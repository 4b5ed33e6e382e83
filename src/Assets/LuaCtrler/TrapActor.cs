/*
 * Controller component for a trap: it keeps the base lifecycle unchanged and adds ShowRange to
 * display its ranges.
 */
using UnityEngine;
using JalvoLia;

public class TrapActor : CtrlerBase
{
	GameObject m_TestRange ;//驱赶范围 //攻击范围
	
	public override void OnBeforeEntityClear(JalvoLia.IEntity Entity)
	{
		base.OnBeforeEntityClear(Entity);
	}
	public override void OnAfterInitEntity(JalvoLia.IEntity Entity)
	{
		base.OnAfterInitEntity(Entity);
	}
	/// <summary>
	/// Spawns a copy of m_TestRange as a child of the trap and hands its TestRange component the
	/// three ranges as uniform scales of twice each value; for example, attack 3 gives (6, 6, 6).
	/// </summary>
	void ShowRange(float attack,float damage,float cover)
	{
		Vector3 pos = transform.position;
		pos.y += 1;
		GameObject testRange = (GameObject)Instantiate(m_TestRange, pos, Quaternion.identity);
		testRange.transform.parent = transform;
		// Once the parent is set, this local offset replaces the world position given to
		// Instantiate.
		testRange.transform.localPosition = new Vector3(0,1f,0) ;
		testRange.transform.localScale = Vector3.one;
		
		TestRange script = testRange.GetComponent(typeof(TestRange)) as TestRange;
		
		Vector3 rangeScale = new Vector3(attack * 2.0f , attack * 2.0f , attack * 2.0f );
		Vector3 damageScale = new Vector3(damage * 2.0f , damage * 2.0f , damage * 2.0f );
		Vector3 coverScale = new Vector3(cover * 2.0f , cover * 2.0f , cover * 2.0f);
		
		script.Init(rangeScale , damageScale , coverScale);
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
}
