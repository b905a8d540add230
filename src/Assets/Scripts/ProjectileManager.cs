/*
 * Spawns the projectile prefab chosen by an integer type at a position converted by adding the
 * floating origin offsets.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class ProjectileManager : MonoBehaviour
{
	public static ProjectileManager instance;

	public GameObject basicArrow, rhodolitePulseCreator, tenticliciumBullet, columnbraniumBullet, cosmoliteBullet;

	private void Awake()
	{
		// Set in Awake so other code can call CreateProjectile through instance; the last manager
		// to wake is the one kept.
		instance = this;
	}

	public void CreateProjectile(Vector3 pos, Quaternion rot, int type)//Types are to be memorized by creators
	{
		switch (type)
		{
			case 0:
				// Adding WX, WY and WZ reverses the subtraction used elsewhere. For example, pos.x
				// 10 with WX -4 spawns at scene x 6.
				Instantiate(basicArrow, new Vector3(pos.x + FloatingOrigin.FO.WX, pos.y + FloatingOrigin.FO.WY, pos.z + FloatingOrigin.FO.WZ), rot);
				break;
			case 1:
				Instantiate(rhodolitePulseCreator, new Vector3(pos.x + FloatingOrigin.FO.WX, pos.y + FloatingOrigin.FO.WY, pos.z + FloatingOrigin.FO.WZ), rot);
				break;
			case 2:
				Instantiate(tenticliciumBullet, new Vector3(pos.x + FloatingOrigin.FO.WX, pos.y + FloatingOrigin.FO.WY, pos.z + FloatingOrigin.FO.WZ), rot);
				break;
			case 3:
				Instantiate(columnbraniumBullet, new Vector3(pos.x + FloatingOrigin.FO.WX, pos.y + FloatingOrigin.FO.WY, pos.z + FloatingOrigin.FO.WZ), rot);
				break;
			case 4:
				Instantiate(cosmoliteBullet, new Vector3(pos.x + FloatingOrigin.FO.WX, pos.y + FloatingOrigin.FO.WY, pos.z + FloatingOrigin.FO.WZ), rot);
				break;
			// Unknown types spawn nothing.
			default:
				break;
		}
	}
}
