/*
 * Re-arms three static fire flags after 0.64, 0.32 or 0.16 seconds. A timer reloads only when its
 * flag is set, so the wait after clearing a flag is its full period, while the very first arming
 * happens on the first frame.
 */
using UnityEngine;

public class ProjCapClock : MonoBehaviour
{
	public static bool CanFire64, CanFire32, CanFire16;

	float timer64, timer32, timer16;

	void Update()
	{
		if (!CanFire64)
		{
			timer64 -= Time.deltaTime;
			if (timer64 < 0f)
			{
				timer64 = 0.64f;
				CanFire64 = true;
			}
		}
		if (!CanFire32)
		{
			timer32 -= Time.deltaTime;
			if (timer32 < 0f)
			{
				timer32 = 0.32f;
				CanFire32 = true;
			}
		}
		if (!CanFire16)
		{
			timer16 -= Time.deltaTime;
			if (timer16 < 0f)
			{
				timer16 = 0.16f;
				CanFire16 = true;
			}
		}
	}
}
