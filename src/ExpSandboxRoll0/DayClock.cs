/*
 * Runs a day/night cycle. A repeating Tick advances an epoch counter and rotates sunAmoon; the
 * height of hopperTarget, copied into nullHopper, then sets the light level and sky colour through
 * LightManager. Update calls NetworkMessenger.GetDayEpoch about every 32 seconds, and SetEpoch
 * overwrites the counter. UpdateSky recolours from the same height without setting the light
 * level.
 */
using UnityEngine;

public class DayClock : MonoBehaviour
{
		public static DayClock instance;
		private int epoch;
		private float syncTimer;
		public GameObject sunAmoon;
		public GameObject starMap;
		public GameObject invoLight;
		public Transform nullHopper;
		public Transform hopperTarget;

		public Color nightColor;
		public Color dayColor;
		public Color sunsetColor;

		private void Awake ()
		{
				instance = this;
		}

		public int GetEpoch ()
		{
				return epoch;
		}

		void Start ()
		{
				// Fires every 0.5 s after a 1 s delay; at 5 per tick, the wrap at 14400 gives a
				// 720-second cycle.
				InvokeRepeating ("Tick", 1f, 0.5f);
		}

		void Update ()
		{
				if (syncTimer < 0)
				{
						syncTimer = 32;
						NetworkMessenger.GetDayEpoch ();
				} else
						syncTimer -= Time.deltaTime;
		}

		void Tick ()
		{
				epoch += 5;
				if (epoch >= 14400)
						epoch = 0;
				Render ();
		}

		public void SetEpoch (int newEpoch)
		{
				epoch = newEpoch;
		}

		void Render ()
		{

				// Maps epoch onto a full turn, e.g. 3600 gives 90 degrees.
				int degree = Mathf.RoundToInt (((float)epoch / 14400f) * 360f);
				sunAmoon.transform.eulerAngles = new Vector3 (0, 0, degree);
				Hop ();
				float sample = Mathf.RoundToInt (nullHopper.position.y);
				// Heights 1–127 scale linearly, e.g. 64 gives 0.3; 128 and above give 0.6, and 0
				// and below give 0.
				if (sample < 128 && sample > 0)
				{
						//map
						float map = sample;
						map /= 128f;
						map *= 0.6f;
						SetLight (map);
				} else
				{
						SetLight (sample > 0 ? 0.6f : 0.0f);
				}
		}

		void Hop ()
		{
				nullHopper.position = hopperTarget.position;
		}

		void SetLight (float val)
		{
				if (LightManager.GetLightLevel () == val)
						return;
				LightManager.SetLight (val);
				// The cases are exact float matches. Values in between use map = val/0.6, e.g. 0.3
				// gives 0.5: it lerps night to sunset below 0.16 and sunset to day from there on.
				switch (val)
				{
				case 0f:
						SetColor (nightColor);
						LightManager.isDay = false;
						break;
				case 0.6f:
						SetColor (dayColor);
						LightManager.isDay = true;
						break;
				default:
						float map = val;
						map /= 0.6f;

						if (map < 0.16f)
								SetColor (Color.Lerp (nightColor, sunsetColor, map / 0.16f));
						else
								SetColor (Color.Lerp (sunsetColor, dayColor, map));
						break;
				}

				starMap.SetActive (RenderSettings.fogColor == nightColor);
		}

		void SetColor (Color color)
		{
				LightManager.SetColor (color);
		}


		public void UpdateSky ()
		{
				Hop ();
				float sample = Mathf.RoundToInt (nullHopper.position.y);

				//map
				float map = sample;
				map /= 128;
				map *= 0.6f;

				switch (map)
				{
				case 0f:
						SetColor (nightColor);
						break;
				case 0.6f:
						SetColor (dayColor);
						break;
				default:
						float mapm = map / 0.6f;

						if (mapm < 0.16f)
								SetColor (Color.Lerp (nightColor, sunsetColor, mapm / 0.16f));
						else
								SetColor (Color.Lerp (sunsetColor, dayColor, mapm));
						break;
				}
		}
}
