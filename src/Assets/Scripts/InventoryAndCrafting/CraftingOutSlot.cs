using UnityEngine.EventSystems;

// The crafting grid's output: shows the matched recipe's result; a click takes it (CraftingCore.OnOutSlotClicked).
public class CraftingOutSlot : CraftingSlot
{
    public override void OnPointerClick(PointerEventData eventData)
    {
        clickSound.Play();
        craftingCore.OnOutSlotClicked();
    }
}
