/*
 * Shows a tooltip at a position and hides it 3.2 seconds later, with Update counting the timer
 * down. SetTip fills the title from the block or item name index by type, or hides the tooltip for
 * empty items.
 */
using UnityEngine;
using UnityEngine.UI;

public class TipBob : MonoBehaviour
{
    public GameObject toolTip;
    public Text title;

    float timer = 0;

    public void SetPos(Vector3 pos)
    {
        toolTip.SetActive(true);
        toolTip.transform.position = pos;
        timer = 3.200000f;
    }

    public void SetTip(Item item)
    {
        if(item.itemType == ItemType.Block)
        {
            title.text = BlockNameIndex.GetNameFromID(item.item_id);
        }
        if(item.itemType == ItemType.Thing)
        {
            title.text = ItemNameIndex.GetNameFromID(item.item_id);
        }
        if(item.itemType == ItemType.Empty)
        {
            Hide();
        }
    }

    public void Hide()
    {
        toolTip.SetActive(false);
        // Negative stops the countdown and keeps Update hiding the tooltip until SetPos restarts
        // it.
        timer = -1;
    }

    private void Update()
    {
        if(timer >= 0)
        {
            timer -= Time.deltaTime;
        }

        if(timer < 0)
        {
            toolTip.SetActive(false);
        }
    }
}
