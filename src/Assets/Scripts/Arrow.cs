/*
 * Flies an arrow forward while pitching it by lerpRate per second, and casts a ray of rayLength
 * ahead. The first hit not tagged NET_PLAYER plays a hit sound and removes the damage, trail and
 * this script.
 */
using System;
using UnityEngine;
using MigblockClient.Helix;

public class Arrow : MonoBehaviour
{
	public float lerpRate, speed, rayLength;

	public DamageLocalPlayer dlPlayer;

	public GameObject trail;

	void Start()
	{
		transform.Translate(Vector3.forward * 1f);
		// This is measured after the 1-unit step. An arrow still closer than 1 unit to the local
		// player is marked local, so its DamageLocalPlayer never hurts the shooter.
		dlPlayer.local = (transform.position - PlayerRef.transform.position).magnitude < 1f;
	}

	void Update()
	{
		transform.eulerAngles = new Vector3(transform.eulerAngles.x + lerpRate * Time.deltaTime, transform.eulerAngles.y, 0f);
		if (transform.eulerAngles.x < -90f)
		{
			transform.eulerAngles = new Vector3(-90f, transform.eulerAngles.y, 0f);
		}
		transform.Translate(Vector3.forward * speed * Time.deltaTime);
		RaycastHit hit;
		if (Physics.Raycast(new Ray(transform.position, transform.forward), out hit, rayLength))
		{
			if (hit.collider.tag == "NET_PLAYER")
			{
				return;
			}
			// Integer Random.Range excludes its maximum, so this picks bowhit1 to bowhit4.
			AudioManager.Play("bowhit" + UnityEngine.Random.Range(1, 5), transform.position);
			Destroy(dlPlayer);
			Destroy(trail);
			// Only components are destroyed, so the arrow object stays where it struck.
			Destroy(this);
		}
	}
}
