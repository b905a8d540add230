/*
 * Shows the selected hotbar item in the player's hand, or the bare hand when the selection is
 * empty, and sends each redraw over the network as a compressed serialized item. Update does its
 * work on alternate frames and redraws only when HotbarCore returns a different Item object.
 * Holding the left mouse button while the cursor is hidden replays the swing animation.
 */
using UnityEngine;

public class HandDisplay : MonoBehaviour
{
    public static HandDisplay instance;
    Item sidTemp;
    bool toggle = false;

    public HandAnimationController hanimation;
    public ItemDisplay itemDisplay;
    public ItemDisplay fpid;
    public GameObject hand;

    private void Awake()
    {
        instance = this;
    }

    private void Update()
    {
        toggle = !toggle;
        if (toggle)
        {
            return;
        }
        Item id = HotbarCore.instance.GetSelectedData();
        // This compares references, so changes made inside the same Item object, such as a lower
        // amount, do not cause a redraw here.
        if ((object)sidTemp != (object)id)
        {
            sidTemp = id;
            Render(id);
        }

        if (Input.GetMouseButton(0) && !Cursor.visible)
        {
            hanimation.Play();
        }
    }

    public void PlayAnimation()
    {
        hanimation.Play();
    }

    public void Render(Item renderData)
    {
        if (renderData.itemType == ItemType.Empty)
        {
            hand.SetActive(true);
            itemDisplay.Clear();
            try
            {
                fpid.Clear();
            }
            catch { }
        }
        else
        {
            hand.SetActive(false);
            itemDisplay.Render(renderData);
            try
            {
                fpid.Render(renderData);
            }
            catch { }
        }

        NetworkMessenger.SyncHandDisplay(CompressionUtility.GZipCompression.Compress(ItemDataSerializer.GetByteArray(renderData)));
    }

    private void ClearDisplay()
    {
        itemDisplay.Clear();
        hand.SetActive(false);
    }
}
