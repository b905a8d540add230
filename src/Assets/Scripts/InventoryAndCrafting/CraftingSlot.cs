using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CraftingSlot : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
{
    public CraftingCore craftingCore;
    public AudioSource clickSound;
    public Image topDisplay;
    public Image bottomDisplay;
    public Slider durabilitySlider;
    public Text amountText;
    public SVRenderer svRenderer;
    public Item itemData = new Item(ItemType.Empty);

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

    public void OnPointerEnter(PointerEventData eventData)
    {
        FindObjectOfType<ToolTip>().SetPos(transform.position);
        FindObjectOfType<ToolTip>().SetTip(itemData);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        FindObjectOfType<ToolTip>().Hide();
    }

    public virtual void OnPointerClick(PointerEventData eventData)
    {
        clickSound.Play();
        craftingCore.OnSlotClicked(this, eventData.button == PointerEventData.InputButton.Left);
    }

    public void Render()
    {
        ClearDisplay();
        switch (itemData.itemType)
        {
            case ItemType.Block:
                svRenderer.gameObject.SetActive(true);
                svRenderer.Render(itemData.block_id);
                amountText.text = itemData.block_amount > 0 ? itemData.block_amount.ToString() : "";
                break;
            case ItemType.Thing:
                topDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_top);
                topDisplay.color = itemData.visuals_color_top.GetAsColor();
                bottomDisplay.sprite = InventoryAssets.GetIcon(itemData.visuals_id_bottom);
                bottomDisplay.color = itemData.visuals_color_bottom.GetAsColor();
                amountText.text = itemData.amount > 0 ? itemData.amount.ToString() : "";
                if (itemData.durability_original > 0)
                {
                    durabilitySlider.gameObject.SetActive(true);
                    durabilitySlider.maxValue = itemData.durability_original;
                    durabilitySlider.value = itemData.durability_current;
                }
                break;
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
