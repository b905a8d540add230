/*
 * Displays one toolbench output and reports clicks on it. ToolbenchCore fills itemData through
 * SetData and then calls Render. Render wipes the old visuals with ClearDisplay, then draws a
 * Thing as two tinted icon layers with a durability bar, or a Block through svRenderer. A click
 * plays the sound and hands the slot to ToolbenchCore.OnOutSlotClicked, and hovering shows
 * itemData in the scene's ToolTip.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ToolbenchOutslot : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Starts empty; Clear replaces it with a new empty Item rather than editing the current one.
    /// </summary>
    public Item itemData = new Item(ItemType.Empty);
    public AudioSource clickSound;
    public Image topDisplay, bottomDisplay;
    public Slider durabilitySlider;
    public Text amountText;
    public SVRenderer svRenderer;
    public int renderCount;
    public bool Empty()
    {
        return itemData.itemType == ItemType.Empty;
    }
    public void Clear()
    {
        itemData = new Item(ItemType.Empty);
    }
    public Item GetData()
    {
        return itemData;
    }
    public void SetData(Item item)
    {
        itemData = item;
    }
    ////////////////pointer
    public void OnPointerEnter(PointerEventData eventData)
    {
        // The ToolTip is looked up on each hover rather than kept in a field.
        FindObjectOfType<ToolTip>().SetPos(transform.position);
        FindObjectOfType<ToolTip>().SetTip(itemData);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        FindObjectOfType<ToolTip>().Hide();
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        clickSound.Play();
        // The button is not checked here, so left, right and middle clicks all take the output.
        ToolbenchCore.instance.OnOutSlotClicked(this);
    }
    ////////////////////////////render
    public void Render()
    {
        renderCount++;
        //cleardisplay
        ClearDisplay();
        switch (itemData.itemType)
        {
            case ItemType.Empty:
                break;
            case ItemType.Thing:

                //set spritess
                topDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_top);
                topDisplay.color = itemData.visuals_color_top.GetAsColor();
                bottomDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_bottom);
                bottomDisplay.color = itemData.visuals_color_bottom.GetAsColor();
                //set amount
                amountText.text = itemData.amount > 0 ? itemData.amount.ToString() : "";
                //set slider values;
                if (itemData.durability_original > 0)
                {
                    // The bar appears only for items with a positive durability_original and is
                    // scaled to it, so 30 of 120 fills a quarter.
                    durabilitySlider.gameObject.SetActive(true);
                    durabilitySlider.maxValue = itemData.durability_original;
                    durabilitySlider.value = itemData.durability_current;

                }
                else
                {
                    durabilitySlider.gameObject.SetActive(false);
                }
                break;
            case ItemType.Block:
                svRenderer.gameObject.SetActive(true);
                svRenderer.Render(itemData.block_id);
                amountText.text = itemData.block_amount > 0 ? itemData.block_amount.ToString() : "";
                break;
        }
    }
    public void ClearDisplay()
    {
        // Resetting to icon 0 and hiding the bar and block view keeps an empty slot from showing
        // what it drew last.
        topDisplay.sprite = InventoryAssets.GetIcon(0);
        bottomDisplay.sprite = InventoryAssets.GetIcon(0);
        amountText.text = "";
        durabilitySlider.gameObject.SetActive(false);
        svRenderer.gameObject.SetActive(false);
    }
}
