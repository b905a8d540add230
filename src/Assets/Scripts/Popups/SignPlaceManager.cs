using System.Text;
using UnityEngine;
using UnityEngine.UI;

// Sign text entry: the sign item caches where the sign goes and opens the field; ending the edit places the sign
// block and stores its text as metadata "sign_<x>_<y>_<z>". The sign block (209) has no facing, so rotY is not used.
public class SignPlaceManager : MonoBehaviour
{
    public static SignPlaceManager instance;
    public InputField signField;
    public GameObject display;
    private int x, y, z;
    private ushort blockID;

    private void Awake()
    {
        instance = this;
    }

    public void SetPlaceCache(int x, int y, int z, float rotY, ushort blockID)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.blockID = blockID;
    }

    public void Open()
    {
        signField.text = "";
        display.SetActive(true);
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
    }

    // the signField's end-edit event
    public void OnFieldClose()
    {
        if (!display.activeSelf) return;
        display.SetActive(false);
        World.instance.LocalEditBlock(x, y, z, blockID);
        NetworkMessenger.AuthorMetaData("sign_" + x + "_" + y + "_" + z, Encoding.ASCII.GetBytes(signField.text));
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }
}
