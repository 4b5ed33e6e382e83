/*
 * A read-only contract for a hit query. It reports UI, hero-head, minimap and terrain flags with
 * matching positions, Entity lists grouped by ally, enemy, hero and equip, IsHave booleans, and
 * per-Entity point and distance dictionaries.
 */
using System.Collections.Generic;
using UnityEngine;
using JalvoLia;

public interface IRaycastHint
{
	/// <summary>
	/// Uses the try pattern: the bool result reports success and the position arrives through out.
	/// </summary>
	bool GetMiniMapWorldPosition(out Vector3 position);

	Dictionary<Entity, Vector3> EntityPointDic { get; }
	Dictionary<Entity, float> EntityDistanceDic { get; }
    float AgeTime { get; }
	bool IsUI { get; }
	bool IsHeroHead { get; }
	bool IsMiniMap { get; }
	Vector3 MiniMapToWorld { get; }
	bool IsTerrain { get; }
	IList<Entity> Actors { get; }
    IList<Entity> HeroActors { get; }
    IList<Entity> AllyActors { get; }
    IList<Entity> AllyHeroEntitys { get; }
    IList<Entity> EnemyActors { get; }
    IList<Entity> EnemyHeroEntitys { get; }
    IList<Entity> Entitys { get; }
    IList<Entity> EquipEntitys { get; }
	Vector3 TerrainPosition { get; }
    bool IsHaveAlly { get; }
    bool IsHaveAllyHero { get; }
    bool IsHaveEnemy { get; }
    bool IsHaveEnemyHero { get; }
    bool IsHaveActor { get; }
    bool IsHaveHero { get; }
    bool IsHaveEquip { get; }
}
