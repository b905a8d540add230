/*
 * Shows one shared popup. Awake stores the component in a static instance, and Popup fills the
 * title and message texts and activates the popup object.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupHandler : MonoBehaviour
{
    // Instance
    public static PopupHandler instance;

    // Refs
    public Text popupTitle;
    public Text popupMessage;
    public GameObject popupObject;

    private void Awake()
    {
        // Setup instance
        instance = this;
    }

    // Display a popup
    public void Popup(string title, string message)
    {
        popupTitle.text = title;
        popupMessage.text = message;

        popupObject.SetActive(true);
    }
}
