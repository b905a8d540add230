/*
 * Drives a physics projectile. Start plays the shoot sound, pushes the Rigidbody forward and
 * records whether the local player fired it, and Update counts aliveTime down to an expiry effect.
 * On collision it plays hit feedback and sends damage to a networked player or creature only when
 * local. It can also clear a listed block at the impact, then destroys itself.
 */
using System;
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class Bullet : MonoBehaviour
{
	public float startForce;
	public int damage;
	public float aliveTime;

	public GameObject hitEffect, expireEffect;
	public string hitSound, expireSound, shootSound;

	bool local;

	[Space]
	public bool smashBlocksOnHit;

	/// <summary>
	/// Block ids that smashBlocksOnHit may clear; any other id is left in place.
	/// </summary>
	ushort[] breakableBlockIds = new ushort[] { 13, 823, 6, 66, 64, 234, 7, 215 };
	void Start()
	{
		if (shootSound != string.Empty)
		{
			AudioManager.Play(shootSound, transform.position);
		}
		GetComponent<Rigidbody>().AddForce(transform.forward * startForce);
		// This is measured before the 0.64 step forward, so a bullet spawned within 1 unit of the
		// local player counts as its own shot.
		local = (transform.position - PlayerRef.transform.position).magnitude < 1f;
		transform.Translate(Vector3.forward * 0.64f);
	}
	void Update()
	{
		aliveTime -= Time.deltaTime;
		if (aliveTime < 0f)
		{
			if (expireEffect != null)
			{
				Instantiate(expireEffect, transform.position, Quaternion.identity);
			}
			AudioManager.Play(expireSound, transform.position);
			Destroy(gameObject);
		}
	}

	void OnCollisionEnter(Collision collision)
	{
		// A local bullet touching the local player is ignored here and is not destroyed.
		if (collision.collider.tag == "Player" && local)
		{
			return;
		}
		if (hitEffect != null)
		{
			Instantiate(hitEffect, transform.position, Quaternion.identity);
		}
		AudioManager.Play(hitSound, transform.position);
		if (collision.collider.tag.Equals("NET_PLAYER") && local)
		{
			NetworkMessenger.DamagePlayer(NetworkPlayerManager.instance.GetPlayerId(collision.collider.GetComponent<NetworkedPlayer>().username), damage);
		}
		if (collision.collider.tag == "CREATURE" && local)
		{
			NetworkMessenger.DamageCreature(collision.collider.GetComponent<CreatureBehaviour>().creatureID, damage);
		}
		if (smashBlocksOnHit)
		{
			RaycastHit hit;
			if (Physics.Raycast(new Ray(transform.position, transform.forward), out hit, 1f))
			{
				// Stepping half a unit against the normal lands inside the struck block. For
				// example, hit point (3.5, 2.2, 0.4) with normal (1, 0, 0) gives (3.0, 2.2, 0.4),
				// which rounds to cell (3, 2, 0) before the origin offsets are subtracted.
				Vector3 pos = hit.point - hit.normal / 2f;
				pos.x = (float)Math.Round(pos.x, MidpointRounding.AwayFromZero);
				pos.y = (float)Math.Round(pos.y, MidpointRounding.AwayFromZero);
				pos.z = (float)Math.Round(pos.z, MidpointRounding.AwayFromZero);
				if (Array.IndexOf(breakableBlockIds, World.instance[(int)pos.x - FloatingOrigin.FO.WX, (int)pos.y - FloatingOrigin.FO.WY, (int)pos.z - FloatingOrigin.FO.WZ]) > -1)
				{
					World.instance.LocalToggleBlock((int)pos.x - FloatingOrigin.FO.WX, (int)pos.y - FloatingOrigin.FO.WY, (int)pos.z - FloatingOrigin.FO.WZ, 0);
				}
			}
		}
		Destroy(gameObject);
	}
}
