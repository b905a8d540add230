/*
 * Damages the local player once when this object comes within killDistance, unless it is marked
 * local as the player's own projectile.
 */
using UnityEngine;
using MigblockClient.Helix;

public class DamageLocalPlayer : MonoBehaviour
{
	public float killDistance;

	public int damage;

	bool hit;

	[HideInInspector]
	public bool local;

	void Update()
	{
		if (hit || local)
		{
			return;
		}
		if ((transform.position-PlayerRef.transform.position).magnitude <= killDistance)
		{
			hit = true;
			SurvivorCore.Damage(damage);
		}
	}
}
