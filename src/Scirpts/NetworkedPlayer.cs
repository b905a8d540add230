using UnityEngine;

public class NetworkedPlayer : MonoBehaviour
{
    public Transform head;
    public Transform body;

    public Vector3 offset;
    public Vector3 headOffset;

    public Transform nameTag;
    private Transform targetCamera;

    public string username { get { return nameTag.GetComponent<TextMesh>().text; } set { nameTag.GetComponent<TextMesh>().text = value; } }

    public ItemDisplay hrenderer;

    public void SetUsername(string newUsername)
    {
        username = newUsername;
    }
    
    public void SetPosition(Vector3 newPosition)
    {
        body.position = newPosition + offset;
        head.position = body.position + headOffset;
    }

    public void SetRotation(Quaternion newRotation)
    {
        head.rotation = newRotation;
        body.eulerAngles = new Vector3(0, head.eulerAngles.y, 0);
        head.eulerAngles = new Vector3(head.eulerAngles.x, body.eulerAngles.y, head.eulerAngles.z);
    }

    private void Start()
    {
        head.parent = null;
        targetCamera = Camera.main.gameObject.transform;
    }

    private void Update()
    {
        nameTag.LookAt(targetCamera);
        nameTag.Rotate(Vector3.up * 180);
    }

    private void OnDestroy()
    {
        try
        {
            Destroy(head.gameObject);
        }
        catch { }
    }

    public void RenderHand(Item renderData)
    {
        hrenderer.Render(renderData);
    }
}
