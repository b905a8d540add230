/*
 * F5 cycles viewstate through 0, 1 and 2, and outside 0 it shows the player model and third-person
 * camera and hides the crosshair. Each such frame, the camera starts at the main camera and moves
 * up to 6 units back in state 1, or forward and turned around in state 2.
 */
using UnityEngine;
using MigblockClient.Helix;

public class ViewpointDirector : MonoBehaviour
{
	private int viewstate;

	private bool isFirstperson { get { return viewstate == 0; } }

	private bool isFrontal { get { return viewstate == 1; } }

	public Transform mainCamera, thirdperson;

	[Space]
	public GameObject playerexhibit;

	public Transform playerexhibitHead;

	public GameObject crosshair;

	void Update()
	{
		if (Input.GetKeyUp(KeyCode.F5))
		{
			AlterContext();
		}
		if (!isFirstperson)
		{
			DetermineCameraPositions();
		}
	}

	void AlterContext()
	{
		viewstate++;
		if (viewstate > 2)
		{
			viewstate = 0;
		}
		playerexhibit.SetActive(!isFirstperson);
		thirdperson.gameObject.SetActive(!isFirstperson);
		crosshair.SetActive(isFirstperson);
	}

	void DetermineCameraPositions()
	{
		//First-person thirdperson head rotation
		playerexhibitHead.rotation = mainCamera.rotation;
		//Sets thirdperson to point of mainCamera
		thirdperson.position = mainCamera.position;
		thirdperson.rotation = mainCamera.rotation;
		RaycastHit hit;
		float distance = 6f;
		if (isFrontal)
		{
			if (Physics.Raycast(new Ray(mainCamera.position, -mainCamera.forward), out hit, 6f))
			{
				// The camera stops 0.2 short of any hit. For example, a wall at 3 units puts it at
				// 2.8, keeping it in front of the surface.
				distance = hit.distance - 0.2f;
			}
			thirdperson.Translate(Vector3.back * distance);
		} else
		{
			if (Physics.Raycast(new Ray(mainCamera.position, mainCamera.forward), out hit, 6f))
			{
				distance = hit.distance - 0.2f;
			}
			thirdperson.Translate(Vector3.forward * distance);
			thirdperson.Rotate(Vector3.up * 180f);
		}
	}
}
