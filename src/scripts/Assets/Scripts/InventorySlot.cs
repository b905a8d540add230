/*
 * Represents one inventory cell. It holds an Item and draws it the same way the selection preview
 * does. A left click calls InventoryCore.instance.OnSlotClicked with true and a right click with
 * false; other buttons only play the sound. Hovering places the tooltip at the slot and fills it
 * with the item, and leaving hides it. SetData and Clear do not redraw, so Render has to follow
 * them.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class InventorySlot : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler {

	public AudioSource clickSound;

	public Item itemData = new Item(ItemType.Empty);

	public Image topDisplay;
	public Image bottomDisplay;
	public Slider durabilitySlider;
	public Text amountText;
    public SVRenderer svRenderer;

    public bool Empty() {
		return itemData.itemType == ItemType.Empty;
	}

	public void Clear() {
		itemData = new Item(ItemType.Empty);
	}

	public Item GetData() {
		return itemData;
	}
	public void SetData(Item item) {
		itemData = item;
	}

	public void OnPointerEnter(PointerEventData eventData) {
		// SetPos activates the tooltip before SetTip runs. For an empty slot, SetTip then hides it
		// again, so hovering an empty cell shows nothing.
		FindObjectOfType<ToolTip>().SetPos(transform.position);
		FindObjectOfType<ToolTip>().SetTip(itemData);
	}
	public void OnPointerExit(PointerEventData eventData) {
		FindObjectOfType<ToolTip>().Hide();
	}

	public void OnPointerClick(PointerEventData eventData) {
		// The click sound plays for every button, including ones the switch below ignores.
		clickSound.Play();

		switch (eventData.button) {
			case PointerEventData.InputButton.Left:
				InventoryCore.instance.OnSlotClicked(this, true);
				break;
			case PointerEventData.InputButton.Right:
				InventoryCore.instance.OnSlotClicked(this, false);
				break;
		}
	}

	/// <summary>
	/// Increases by one on each Render call for this slot.
	/// </summary>
	public int renderCount = 0;
	/// <summary>
	/// Clears first, then draws by item type. A Thing gets two tinted icons, a count when amount is
	/// above zero, and a durability bar when durability_original is above zero. A Block is drawn
	/// through svRenderer with block_amount as its count. An Empty item stays blank.
	/// </summary>
	public void Render() {
		renderCount++;
		ClearDisplay();
		switch (itemData.itemType) {
			case ItemType.Thing:
				topDisplay.sprite = InventoryAssets.GetIcon(this.itemData.visuals_id_top);
				topDisplay.color = this.itemData.visuals_color_top.GetAsColor();
				bottomDisplay.sprite = InventoryAssets.GetIcon(this.itemData.visuals_id_bottom);
				bottomDisplay.color = this.itemData.visuals_color_bottom.GetAsColor();
				amountText.text = itemData.amount > 0 ? itemData.amount + "" : "";
				if (itemData.durability_original > 0) {
					durabilitySlider.gameObject.SetActive(true);
					durabilitySlider.maxValue = itemData.durability_original;
					durabilitySlider.value = itemData.durability_current;
				} else {
					durabilitySlider.gameObject.SetActive(false);
				}
				break;
			case ItemType.Block:
                svRenderer.gameObject.SetActive(true);
                svRenderer.Render(itemData.block_id);
				amountText.text = itemData.block_amount > 0 ? itemData.block_amount + "" : "";
				break;
			case ItemType.Empty:
				break;
		}
	}

	/// <summary>
	/// Resets both sprites to icon 0, blanks the count, and hides the durability slider and block
	/// renderer. Image colors keep their previous tint.
	/// </summary>
	public void ClearDisplay() {
		topDisplay.sprite = InventoryAssets.GetIcon(0);
		bottomDisplay.sprite = InventoryAssets.GetIcon(0);
		amountText.text = "";

		durabilitySlider.gameObject.SetActive(false);
        svRenderer.gameObject.SetActive(false);
    }
}
