using UnityEngine;

// Movement of remote-control mode (MOVE_MODE 1): moves and looks from the drags that RemoteRecv receives.
[RequireComponent(typeof(CharacterController))]
public class PlayerMovement_Remote : MonoBehaviour
{
	public float walkSpeed = 4f;
	public float jumpHeight = 1.4f;
	public float gravity = 32f;
	public float runMultiplier = 1.5f;
	public Transform head;
	private CharacterController controller;
	private Vector3 moveDirection;
	private float xPos, yPos;

	void Start()
	{
		controller = GetComponent<CharacterController>();
	}

	void Update()
	{
		if (Cursor.visible)
		{
			return;
		}
		float speed = RemoteRecv.RunA ? walkSpeed * runMultiplier : walkSpeed;
		if (controller.isGrounded)
		{
			moveDirection = transform.TransformDirection(new Vector3(RemoteRecv.HDrag, 0f, RemoteRecv.VDrag)) * speed;
			if (RemoteRecv.JumpA)
			{
				moveDirection.y = Mathf.Sqrt(jumpHeight * 2f * gravity);
			}
		}
		moveDirection.y -= gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);

		yPos += GlobalRuntimeValues.senst * RemoteRecv.XMaus;
		xPos -= GlobalRuntimeValues.senst * RemoteRecv.YMaus;
		xPos = Mathf.Clamp(xPos, -90f, 90f);
		head.eulerAngles = new Vector3(xPos, transform.eulerAngles.y, 0f);
		transform.localEulerAngles = new Vector3(0f, yPos, 0f);
	}
}
