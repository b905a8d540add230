/*
 * Works like PlayerMovement, but the arrow keys turn and pitch at senst·32 degrees per second
 * instead of the mouse axes. Yaw rotates the body directly, and pitch goes through PitchHead on
 * the head's local angles. Running speed and jump height here need only Shift or R, while the run
 * field-of-view widening still also needs W.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

[RequireComponent(typeof(CharacterController))]
public class PlayerMovementLaptop : MonoBehaviour
{
	public float walkSpeed = 4f;
	public float jumpHeight = 1.4f;
	public float senst, gravity = 32f;
	public float runMultiplier = 1.5f;
	public Transform head;
	private CharacterController controller;
	private Vector3 moveDirection;
	private float xPos, yPos;

	private float defaultFOV;
	private Camera headCam;

	private float viewFieldCache;

	public void SetFOV(float fov)
	{
		defaultFOV = fov;
	}

	void Start()
	{
		controller = GetComponent<CharacterController>();
		headCam = head.GetComponent<Camera>();
		defaultFOV = headCam.fieldOfView;
	}

	void Update()
	{
		if (Cursor.visible)
		{
			return;
		}
		if (controller.isGrounded)
		{
			controller.stepOffset = 0.5f;
		}
		else
		{
			controller.stepOffset = 0.3f;
		}
		if (controller.isGrounded)
		{
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0f, Input.GetAxis("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= GetSpeed();
			if (Input.GetKey(KeyCode.Space))
			{
				if (InWater())
				{
					moveDirection.y = 2.4f;
				}
				else
				{
					// Running with Shift or R alone raises h to 2.1, giving about 11.6 instead of
					// 9.47 with gravity 32.
					moveDirection.y = Mathf.Sqrt(GetJumpHeight() * 2f * gravity);
				}
			}
		}
		else
		{
			Vector3 lastMovement = new Vector3(GetSpeed(), moveDirection.y, GetSpeed());
			// Horizontal speed fades by 0.25·deltaTime of itself per frame, and vertical speed is
			// restored so falling is not damped.
			moveDirection = Vector3.Lerp(moveDirection, Vector3.zero, 0.25f * Time.deltaTime);
			moveDirection.y = lastMovement.y;
			moveDirection = transform.InverseTransformDirection(moveDirection);
			moveDirection += new Vector3(Input.GetAxis("Horizontal") * 20f * Time.deltaTime, 0f, Input.GetAxis("Vertical") * 20f * Time.deltaTime);
			moveDirection.x = Mathf.Clamp(moveDirection.x, -GetSpeed(), GetSpeed());
			moveDirection.z = Mathf.Clamp(moveDirection.z, -GetSpeed(), GetSpeed());
			moveDirection = transform.TransformDirection(moveDirection);
			if (Input.GetKeyDown(KeyCode.Space) && InWater())
			{
				moveDirection.y = 2.4f;
			}
			// A ceiling within 0.82 units above turns upward speed into a small fall.
			if (Physics.Raycast(transform.position, Vector3.up, 0.82f))
			{
				moveDirection.y = -0.1f;
			}
		}

		if (Helix.IdIsTransparent(World.instance[Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(transform.position.y - 0.5f) - FloatingOrigin.FO.WY, Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ]))
		{
			moveDirection.y -= InWater() ? 0.032f : gravity * Time.deltaTime;
			controller.Move(moveDirection * Time.deltaTime);
		}
		else
		{
			if (Input.GetKeyUp(KeyCode.Space))
			{
				transform.Translate(Vector3.up * 0.69f);
			}
			moveDirection = Vector3.zero;
		}

		// Holding Up pitches the head upward, since a negative x angle tilts up. With senst 2,
		// that is 64 degrees per second.
		if (Input.GetKey(KeyCode.UpArrow))
		{
			PitchHead(-(GlobalRuntimeValues.senst * 32) * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			PitchHead((GlobalRuntimeValues.senst * 32) * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			// Left and Right rotate the whole body about its vertical axis, which carries the head
			// with it.
			transform.Rotate(Vector3.down * (GlobalRuntimeValues.senst * 32) * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(Vector3.up * (GlobalRuntimeValues.senst * 32) * Time.deltaTime);
		}

		if (Input.GetMouseButton(2) || Input.GetKey(KeyCode.C))
		{
			headCam.fieldOfView = 16f;
			return;
		}

		if (RunningActive())
		{
			// The view widens at 64 degrees per second up to +8, then narrows at 82 per second
			// back to 0.
			viewFieldCache += Time.deltaTime * 64f;
			viewFieldCache = viewFieldCache > 8f ? 8f : viewFieldCache;
			headCam.fieldOfView = defaultFOV + viewFieldCache;
		}
		else
		{
			viewFieldCache -= Time.deltaTime * 82f;
			viewFieldCache = viewFieldCache < 0f ? 0f : viewFieldCache;
			headCam.fieldOfView = defaultFOV + viewFieldCache;
		}
	}

	/// <summary>
	/// Unity reports localEulerAngles.x in the range 0 to 360, so values above 180 are shifted down
	/// to keep the clamp correct. For example, 350 becomes -10, and -10 plus -85 clamps to -90.
	/// </summary>
	private void PitchHead(float delta)
	{
		float pitch = head.localEulerAngles.x;
		if (pitch > 180f) pitch -= 360f;
		pitch = Mathf.Clamp(pitch + delta, -90f, 90f);
		head.localEulerAngles = new Vector3(pitch, head.localEulerAngles.y, head.localEulerAngles.z);
	}

	private float GetSpeed()
	{
		if (InWater()) return 3.2f;
		// Unlike RunningActive, this needs no W, so strafing or backing up with Shift is also
		// faster.
		if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.R))
		{
			return walkSpeed * runMultiplier;
		}
		else
		{
			return walkSpeed;
		}
	}

	private float GetJumpHeight()
	{
		if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.R))
		{
			return jumpHeight * runMultiplier;
		}
		else
		{
			return jumpHeight;
		}
	}

	private bool RunningActive()
	{
		return (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.R)) && Input.GetKey(KeyCode.W);
	}
	private bool WalkingForwards()
	{
		return Input.GetKey(KeyCode.W);
	}
	private bool InWater()
	{
		return World.instance[Mathf.RoundToInt(transform.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(transform.position.y - 0.5f) - FloatingOrigin.FO.WY, Mathf.RoundToInt(transform.position.z) - FloatingOrigin.FO.WZ] == 6;
	}
}
