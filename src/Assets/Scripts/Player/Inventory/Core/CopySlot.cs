/*
 * Mirrors the inventory slot chosen by copySlotID in a separate UI display. Each frame it compares
 * the source slot's renderCount with a cached value. When the value has changed, it copies the
 * slot's item, redraws the display and asks HotbarCore to update its sell state. ClearIdol and
 * GetData act on the source slot, not on the local copy.
 */
using UnityEngine;
using UnityEngine.UI;

public class CopySlot : MonoBehaviour
{
    public int copySlotID;

    /// <summary>
    /// Last seen renderCount of the source slot; starting at 0 means a slot whose counter is still
    /// 0 is not drawn until it changes.
    /// </summary>
    int renderCountCache = 0;
    public Item itemData = new Item(ItemType.Empty);

    public Image topDisplay;
    public Image bottomDisplay;
    public Slider durabilitySlider;
    public Text amountText;

    public SVRenderer svRenderer;

    private void Update()
    {
        if (ShouldMimick())
        {
            itemData = GetRelativeSlotData();
            Render();
            HotbarCore.instance.UpdateSell();
        }
    }

    Item GetRelativeSlotData()
    {
        return InventoryCore.instance.slots[copySlotID].GetData();
    }

    bool ShouldMimick()
    {
        // The cache is updated before returning, so each change triggers one redraw: counter 4
        // against cache 3 returns true, then false until it moves again.
        if(InventoryCore.instance.slots[copySlotID].renderCount != renderCountCache)
        {
            renderCountCache = InventoryCore.instance.slots[copySlotID].renderCount;
            return true;
        }

        return false;
    }

    public void ClearIdol()
    {
        InventoryCore.instance.slots[copySlotID].Clear();
    }

    public Item GetData()
    {
        return InventoryCore.instance.slots[copySlotID].GetData();
    }

    public void Render()
    {
        // Resets every display part first, so switching from Block to Thing leaves no stale block
        // render or slider.
        ClearDisplay();
        if (itemData.itemType == ItemType.Empty)
        {
            return;
        }
        else if (itemData.itemType == ItemType.Thing)
        {
            topDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_top);
            topDisplay.color = itemData.visuals_color_top.GetAsColor();

            bottomDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_bottom);
            bottomDisplay.color = itemData.visuals_color_bottom.GetAsColor();

            amountText.text = itemData.amount > 0 ? itemData.amount.ToString() : "";

            if (itemData.durability_original > 0)
            {
                durabilitySlider.gameObject.SetActive(true);
                // maxValue is set before value so the new value is clamped against this item's
                // maximum, not the previous one.
                durabilitySlider.maxValue = itemData.durability_original;
                durabilitySlider.value = itemData.durability_current;
            }
            else
            {
                durabilitySlider.gameObject.SetActive(false);
            }
        }
        else if (itemData.itemType == ItemType.Block)
        {
            svRenderer.gameObject.SetActive(true);
            svRenderer.Render(itemData.block_id);
            amountText.text = itemData.block_amount > 0 ? itemData.block_amount.ToString() : "";
        }
    }

    public void ClearDisplay()
    {
        topDisplay.sprite = InventoryAssets.GetIcon(0);
        bottomDisplay.sprite = InventoryAssets.GetIcon(0);
        amountText.text = "";
        durabilitySlider.gameObject.SetActive(false);
        svRenderer.gameObject.SetActive(false);
    }
}
