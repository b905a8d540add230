using System.Collections.Generic;
using UnityEngine;

// A crafting grid: gridSize 3 at the crafting table, 2 in the default inventory view. A recipe (a1..c3 = rows a,b,c /
// columns 1,2,3) matches only in place (the Stick and Pillar recipes differ by column alone). The 2 x 2 grid is the
// lower left corner b1,b2,c1,c2, where every recipe that fits in 2 x 2 has its pattern.
public class CraftingCore : MonoBehaviour
{
    public int gridSize;
    public GameObject slotPrefab;
    public Transform parentUIObject;
    public CraftingOutSlot outSlot;
    public List<CraftingSlot> slots = new List<CraftingSlot>();

    private void Start()
    {
        for (int i = 0; i < gridSize * gridSize; i++)
        {
            Transform cSlot = Instantiate(slotPrefab, slotPrefab.transform.position, slotPrefab.transform.rotation).transform;
            cSlot.SetParent(parentUIObject);
            cSlot.localScale = new Vector3(1f, 1f, 1f);
            cSlot.gameObject.name = "CraftSlot: " + i;
            cSlot.GetComponent<CraftingSlot>().craftingCore = this;
            cSlot.GetComponent<CraftingSlot>().Clear();
            slots.Add(cSlot.GetComponent<CraftingSlot>());
        }
        Destroy(slotPrefab);
        outSlot.craftingCore = this;
        Render();
    }

    public static List<Recipe> GetRecipes()
    {
        List<Recipe> recipes = new List<Recipe>();
        foreach (BlockData bData in BlockIndex.blockData.Values)
        {
            if (bData.recipes != null) recipes.AddRange(bData.recipes);
        }
        foreach (ApparatusData aData in ApparatusIndex.apparatusData.Values)
        {
            if (aData.recipes != null) recipes.AddRange(aData.recipes);
        }
        return recipes;
    }

    public void CalculateResult()
    {
        outSlot.Clear();
        ushort[] grid = new ushort[9];
        for (int i = 0; i < slots.Count; i++)
        {
            grid[(i / gridSize + 3 - gridSize) * 3 + i % gridSize] = slots[i].Empty() ? (ushort)0 : slots[i].itemData.item_id;
        }
        foreach (Recipe r in GetRecipes())
        {
            if (r.a1 == grid[0] && r.a2 == grid[1] && r.a3 == grid[2] && r.b1 == grid[3] && r.b2 == grid[4] && r.b3 == grid[5] && r.c1 == grid[6] && r.c2 == grid[7] && r.c3 == grid[8])
            {
                outSlot.SetData(r.result);
                break;
            }
        }
        outSlot.Render();
    }

    // the same pick / place / stack (left) and half / one (right) rules as InventoryCore.OnSlotClicked
    public void OnSlotClicked(CraftingSlot clickedSlot, bool leftClick)
    {
        InventorySelectionPreview selection = InventoryCore.instance.selectionPreview;
        Item held = selection.itemData;
        Item item = clickedSlot.itemData;
        if (clickedSlot.Empty())
        {
            if (selection.Empty()) return;
            if (leftClick)
            {
                clickedSlot.SetData(held);
                selection.Clear();
            }
            else
            {
                clickedSlot.SetData(Split(held, 1));
                if (held.GetAmount() <= 0) selection.Clear();
            }
        }
        else if (selection.Empty())
        {
            if (!leftClick && item.GetAmount() > 1 && (item.itemType == ItemType.Block || item.stackable))
            {
                selection.SetData(Split(item, item.GetAmount() / 2));
            }
            else
            {
                selection.SetData(item);
                clickedSlot.Clear();
            }
        }
        else if (item.Block_EqualTo(held) || item.Thing_EqualTo(held))
        {
            if (item.Block_CanStack() || item.Thing_CanStack())
            {
                if (leftClick)
                {
                    item.Block_AbsorbFromStack(held);
                    item.Thing_AbsorbFromStack(held);
                }
                else
                {
                    if (item.itemType == ItemType.Block) { item.block_amount++; held.block_amount--; }
                    else { item.amount++; held.amount--; }
                    if (held.GetAmount() <= 0) selection.Clear();
                }
            }
            else if (leftClick && item.itemType == ItemType.Block)
            {
                clickedSlot.SetData(held);
                selection.SetData(item);
            }
        }
        else
        {
            clickedSlot.SetData(held);
            selection.SetData(item);
        }
        clickedSlot.Render();
        selection.Render();
        CalculateResult();
    }

    // takes amount off the stack and returns it as a new item
    private static Item Split(Item stack, int amount)
    {
        Item part = ItemDataSerializer.GetItemFromArray(ItemDataSerializer.GetByteArray(stack));
        if (stack.itemType == ItemType.Block)
        {
            part.block_amount = (ushort)amount;
            stack.block_amount -= (ushort)amount;
        }
        else
        {
            part.amount = amount;
            stack.amount -= amount;
        }
        return part;
    }

    public void OnOutSlotClicked()
    {
        if (!InventoryCore.instance.selectionPreview.Empty() || outSlot.Empty()) return;
        InventoryCore.instance.selectionPreview.SetData(outSlot.GetData());
        foreach (CraftingSlot slot in slots)
        {
            if (slot.Empty()) continue;
            Split(slot.itemData, 1); // one of each input is used up
            if (slot.itemData.GetAmount() <= 0) slot.Clear();
        }
        InventoryCore.instance.selectionPreview.Render();
        Render();
        CalculateResult();
    }

    public void CheckSelected()
    {
        foreach (CraftingSlot slot in slots)
        {
            if (slot.Empty()) continue;
            InventoryCore.instance.AddItemToInventory(slot.itemData);
            AudioManager.Play("collection-pop", PlayerRef.transform.position);
            slot.Clear();
            slot.Render();
        }
        outSlot.Clear();
        outSlot.Render();
    }

    public void Render()
    {
        foreach (CraftingSlot slot in slots) slot.Render();
        outSlot.Render();
    }
}
