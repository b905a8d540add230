using UnityEngine;

public class RotateController : MonoBehaviour
{
    public float rotateSpeedOnY = 32f;

    private void Update()
    {
        transform.Rotate(0f, rotateSpeedOnY * Time.deltaTime, 0f);
    }
}
