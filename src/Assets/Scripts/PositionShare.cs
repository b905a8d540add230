/*
 * Registers the player's transform and head in PlayerRef on Start. About once a second, it sends
 * the position to the network, shifted by the floating origin and cut to whole units, unless the
 * player has not moved.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class PositionShare : MonoBehaviour
{
	private float timer = 2.4f;
	private Vector3 posCache;
	public Transform head;
	private void Start()
	{
		PlayerRef.transform = transform;
		PlayerRef.head = head;
	}
	private void Update()
	{
		timer -= Time.deltaTime;
		if (timer < 0f)
		{
			// The first send waits 2.4 seconds; later ones come every second.
			timer = 1f;
			if (posCache == transform.position)
			{ //Ignore when player is straight-up afk
				return;
			}
			posCache = transform.position;
			NetworkMessenger.SendLocale((int)transform.position.x - FloatingOrigin.FO.WX, (int)transform.position.y - FloatingOrigin.FO.WY, (int)transform.position.z - FloatingOrigin.FO.WZ);
		}
	}
}

public static class PlayerRef
{
	public static Transform transform, head;

	/// <summary>
	/// Uses the origin-corrected height, so this holds at or below world y 0.
	/// </summary>
	public static bool isSuperDeep { get { return transform.position.y - FloatingOrigin.FO.WY <= 0f; } }
}
