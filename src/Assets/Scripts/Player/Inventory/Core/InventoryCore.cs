/*
 * Owns the player's inventory slots and the held item kept in selectionPreview. Start clones the
 * slot prefab into slotCount slots and puts the first hotCount of them under the hot UI parent,
 * and HotbarCore's copies later mirror those slots by index. OnSlotClicked moves, splits, merges
 * or swaps items between a clicked slot and the held item, then renders both. AddItemToInventory
 * stacks or places new items and throws out what remains, and GetInventoryData and
 * SetInventoryData save and restore every slot as length-prefixed serialized items.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryCore : MonoBehaviour
{
    public static ushort defaultThingStackSize = 99;
    public static ushort defaultBlockStackSize = 99;

    /// <summary>
    /// Set in Awake; other scripts reach the slots through it, so it is null until this object has
    /// woken.
    /// </summary>
    public static InventoryCore instance;

    public int slotCount;
    /// <summary>
    /// Counted down during Start as slots are parented, so after Start it no longer holds the
    /// configured number.
    /// </summary>
    public int hotCount;
    /// <summary>
    /// Index order matters: hotbar slot i mirrors entry i, and saving and loading walk the list in
    /// this order.
    /// </summary>
    public List<InventorySlot> slots = new List<InventorySlot>();
    public GameObject slotPrefab;
    public Transform parentUIObject;
    public Transform parentHotUIObject;

    /// <summary>
    /// The held item, taken from a slot by a click and put down by a later click.
    /// </summary>
    public InventorySelectionPreview selectionPreview;

    private void Awake()
    {
        instance = this;
    }

    public static Item GenerateBlockStack(ushort id, ushort amount)
    {
        return StandardItems.BlockStack(id, amount);
    }

    private void Start()
    {
        for (int i = 0; i < slotCount; i++)
        {
            Transform newSlot = Instantiate(slotPrefab, slotPrefab.transform.position, slotPrefab.transform.rotation).transform;
            // E.g. hotCount 9 and slotCount 36 put slots 0 to 8 under the hot parent and slots 9
            // to 35 under the main parent.
            if (hotCount <= 0)
            {
                newSlot.SetParent(parentUIObject);
            }
            else
            {
                newSlot.SetParent(parentHotUIObject);
            }
            
            hotCount--;
            newSlot.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            newSlot.gameObject.name = "Slot: " + i;
            // Each new slot is reset to an Empty item.
            newSlot.GetComponent<InventorySlot>().Clear();
            slots.Add(newSlot.GetComponent<InventorySlot>());
        }

        // The template object is destroyed once all clones exist.
        Destroy(slotPrefab);

        Invoke("Render", 0.1f);
    }

    /// <summary>
    /// The outcome depends on whether the clicked slot is empty, which button was used and what is
    /// held. After each change both the slot and the held item are rendered; branches that change
    /// nothing render nothing.
    /// </summary>
    public void OnSlotClicked(InventorySlot clickedSlot, bool leftClick)
    {
        //inventory code
        if (clickedSlot.Empty() == true)
        {
            // A left click on an empty slot puts the whole held stack down, and does nothing when
            // nothing is held.
            if (leftClick)
            {
                if (selectionPreview.Empty() == false)
                {
                    clickedSlot.SetData(selectionPreview.GetData());
                    clickedSlot.Render();

                    selectionPreview.Clear();
                    selectionPreview.Render();
                }
            }    
            else
            {
                if (selectionPreview.Empty() == false)
                {
                    // A right click on an empty slot places a single item; for blocks this is a
                    // new one-block Item copying item id, block id and max amount, so holding 5
                    // leaves 1 in the slot and 4 in hand.
                    if (selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        Item data = new Item(ItemType.Block);
                        data.item_id = selectionPreview.itemData.item_id;
                        data.block_id = selectionPreview.itemData.block_id;
                        data.block_amount = 1;
                        data.max_amount = selectionPreview.itemData.max_amount;
                        clickedSlot.SetData(data);

                        selectionPreview.itemData.block_amount -= 1;
                        if (selectionPreview.itemData.block_amount <= 0)
                        {
                            selectionPreview.Clear();
                        }

                        clickedSlot.Render();
                        selectionPreview.Render();
                        // Returning here keeps the Thing copy below from also running for a block.
                        return;
                    }

                    // Things are copied field by field with amount 1, keeping durability, tool
                    // powers and visuals.
                    Item gata = new Item(ItemType.Thing);
                    gata.item_id = selectionPreview.itemData.item_id;
                    gata.durability_current = selectionPreview.itemData.durability_current;
                    gata.durability_original = selectionPreview.itemData.durability_original;
                    gata.amount = 1;
                    gata.stackable = selectionPreview.itemData.stackable;
                    gata.max_stack_size = selectionPreview.itemData.max_stack_size;
                    gata.typepower_wood = selectionPreview.itemData.typepower_wood;
                    gata.typepower_stone = selectionPreview.itemData.typepower_stone;
                    gata.typepower_soil = selectionPreview.itemData.typepower_soil;
                    gata.typepower_other = selectionPreview.itemData.typepower_other;
                    gata.visuals_id_top = selectionPreview.itemData.visuals_id_top;
                    gata.visuals_id_bottom = selectionPreview.itemData.visuals_id_bottom;
                    gata.visuals_color_top = selectionPreview.itemData.visuals_color_top;
                    gata.visuals_color_bottom = selectionPreview.itemData.visuals_color_bottom;
                    clickedSlot.SetData(gata);

                    selectionPreview.itemData.amount -= 1;
                    if (selectionPreview.itemData.amount <= 0)
                    {
                        selectionPreview.Clear();
                    }

                    clickedSlot.Render();
                    selectionPreview.Render();
                }
            }
        }
        else
        {
            if (leftClick)
            {
                // With nothing held, a left click picks up the whole stack.
                if (selectionPreview.Empty())
                {
                    selectionPreview.SetData(clickedSlot.GetData());
                    clickedSlot.Clear();

                    clickedSlot.Render();
                    selectionPreview.Render();
                }
                else
                {
                    if (selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            // Same block: merge through Block_AbsorbFromStack when the slot can
                            // stack, otherwise swap. After a merge the held item is neither
                            // cleared nor swapped, so whatever it still holds stays in hand.
                            if (clickedSlot.itemData.Block_EqualTo(selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    clickedSlot.itemData.Block_AbsorbFromStack(selectionPreview.itemData);
                                }
                                else
                                {
                                    Item temp = clickedSlot.GetData();
                                    clickedSlot.SetData(selectionPreview.GetData());
                                    selectionPreview.SetData(temp);
                                }

                                clickedSlot.Render();
                                selectionPreview.Render();
                            }
                            else
                            {
                                // Different blocks swap references; the else below does the same
                                // when a held block meets a slot holding a Thing.
                                Item temp = clickedSlot.GetData();
                                clickedSlot.SetData(selectionPreview.GetData());
                                selectionPreview.SetData(temp);

                                clickedSlot.Render();
                                selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item temp = clickedSlot.GetData();
                            clickedSlot.SetData(selectionPreview.GetData());
                            selectionPreview.SetData(temp);

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                    }
                    else
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            // Same Thing: merge when the slot can stack; if it cannot, both stay
                            // as they are and nothing is rendered, whereas equal blocks in that
                            // case are swapped.
                            if (clickedSlot.itemData.Thing_EqualTo(selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.Thing_AbsorbFromStack(selectionPreview.itemData);
                                    clickedSlot.Render();
                                    selectionPreview.Render();
                                }
                            }
                            else
                            {
                                // Different Things swap, and so does a held Thing over a block.
                                Item temp = clickedSlot.GetData();
                                clickedSlot.SetData(selectionPreview.GetData());
                                selectionPreview.SetData(temp);

                                clickedSlot.Render();
                                selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item temp = clickedSlot.GetData();
                            clickedSlot.SetData(selectionPreview.GetData());
                            selectionPreview.SetData(temp);

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                    }
                }
            }
            else
            {
                if (selectionPreview.Empty())
                {
                    // A right click with nothing held splits the stack and takes half rounded
                    // down; e.g. 7 blocks leave 4 in the slot and put 3 in hand. A single item is
                    // picked up whole.
                    if (clickedSlot.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.block_amount <= 1)
                        {
                            selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();
                        }
                        else
                        {
                            Item newStack = new Item(ItemType.Block);
                            newStack.item_id = clickedSlot.itemData.item_id;
                            newStack.block_id = clickedSlot.itemData.block_id;
                            // The count is at least 2 here, so the half taken is at least 1.
                            newStack.block_amount = (ushort)(clickedSlot.itemData.block_amount / 2);
                            newStack.max_amount = clickedSlot.itemData.max_amount;

                            clickedSlot.itemData.block_amount -= newStack.block_amount;

                            selectionPreview.SetData(newStack);
                        }

                        clickedSlot.Render();
                        selectionPreview.Render();
                    }
                    else
                    {
                        // Stackable Things split the same way, e.g. 5 leaves 3 and puts 2 in hand;
                        // durability is copied, so both halves carry the same current wear.
                        if (clickedSlot.itemData.stackable == true)
                        {
                            if (clickedSlot.itemData.amount <= 1)
                            {
                                selectionPreview.SetData(clickedSlot.GetData());
                                clickedSlot.Clear();
                            }
                            else
                            {
                                Item newStack = new Item(ItemType.Thing);
                                newStack.item_id = clickedSlot.itemData.item_id;
                                newStack.durability_current = clickedSlot.itemData.durability_current;
                                newStack.durability_original = clickedSlot.itemData.durability_original;
                                newStack.amount = (clickedSlot.itemData.amount / 2);
                                newStack.stackable = clickedSlot.itemData.stackable;
                                newStack.max_stack_size = clickedSlot.itemData.max_stack_size;
                                newStack.typepower_wood = clickedSlot.itemData.typepower_wood;
                                newStack.typepower_stone = clickedSlot.itemData.typepower_stone;
                                newStack.typepower_soil = clickedSlot.itemData.typepower_soil;
                                newStack.typepower_other = clickedSlot.itemData.typepower_other;
                                newStack.visuals_id_top = clickedSlot.itemData.visuals_id_top;
                                newStack.visuals_id_bottom = clickedSlot.itemData.visuals_id_bottom;
                                newStack.visuals_color_top = clickedSlot.itemData.visuals_color_top;
                                newStack.visuals_color_bottom = clickedSlot.itemData.visuals_color_bottom;

                                clickedSlot.itemData.amount -= newStack.amount;

                                selectionPreview.SetData(newStack);
                            }

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                        else
                        {
                            // Unstackable Things are picked up whole.
                            selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                    }
                }
                else
                {
                    if (selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            // A right click while holding the same block moves one into the slot
                            // when it can stack, and clears the held item when it runs out. When
                            // the slot cannot stack, nothing changes.
                            if (clickedSlot.itemData.Block_EqualTo(selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    clickedSlot.itemData.block_amount++;
                                    selectionPreview.itemData.block_amount -= 1;
                                    if (selectionPreview.itemData.block_amount <= 0)
                                    {
                                        selectionPreview.Clear();
                                    }

                                    clickedSlot.Render();
                                    selectionPreview.Render();
                                }
                            }
                            else
                            {
                                // Different items swap, as with a left click.
                                Item temp = clickedSlot.GetData();
                                clickedSlot.SetData(selectionPreview.GetData());
                                selectionPreview.SetData(temp);

                                clickedSlot.Render();
                                selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item temp = clickedSlot.GetData();
                            clickedSlot.SetData(selectionPreview.GetData());
                            selectionPreview.SetData(temp);

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                    }
                    else
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            // The same one-at-a-time rule applies to Things.
                            if (clickedSlot.itemData.Thing_EqualTo(selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.amount++;
                                    selectionPreview.itemData.amount -= 1;
                                    if (selectionPreview.itemData.amount <= 0)
                                    {
                                        selectionPreview.Clear();
                                    }

                                    clickedSlot.Render();
                                    selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item temp = clickedSlot.GetData();
                                clickedSlot.SetData(selectionPreview.GetData());
                                selectionPreview.SetData(temp);

                                clickedSlot.Render();
                                selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item temp = clickedSlot.GetData();
                            clickedSlot.SetData(selectionPreview.GetData());
                            selectionPreview.SetData(temp);

                            clickedSlot.Render();
                            selectionPreview.Render();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Scans the slots in order. Each matching slot that can stack absorbs from the item and the
    /// scan goes on, while the first empty slot takes the whole item and ends the call. An empty
    /// slot earlier in the list wins over a matching stack later in it: with slot 0 empty and slot
    /// 3 holding the same block, the item lands in slot 0.
    /// </summary>
    public void AddItemToInventory(Item item)
    {
        for (int j = 0; j < slots.Count; j++)
        {
            if (slots[j].itemData.itemType == ItemType.Block && item.itemType == ItemType.Block && slots[j].itemData.Block_EqualTo(item) && slots[j].itemData.Block_CanStack())
            {
                slots[j].itemData.Block_AbsorbFromStack(item);
                slots[j].Render();
            }
            else if (slots[j].itemData.itemType == ItemType.Thing && item.itemType == ItemType.Thing && slots[j].itemData.Thing_EqualTo(item) && slots[j].itemData.Thing_CanStack())
            {
                slots[j].itemData.Thing_AbsorbFromStack(item);
                slots[j].Render();
            }
            else
            {
                if (slots[j].Empty())
                {
                    slots[j].SetData(item);
                    slots[j].Render();
                    return;
                }
            }
        }

        // Anything that reaches this point without being placed is thrown as a floating item
        // unless it is Empty; whether absorbing emptied it depends on the AbsorbFromStack methods.
        if (item.itemType != ItemType.Empty)
        {
            FloatingItemManager.instance.ThrowItem(item);
        }
    }

    /// <summary>
    /// Empties every slot, then redraws all slots and the held item.
    /// </summary>
    public void Whipe()
    {
        for (int j = 0; j < slots.Count; j++)
        {
            slots[j].Clear();
        }
        Render();
    }

    /// <summary>
    /// Full means no empty slot, whatever stacking room remains.
    /// </summary>
    public bool IsFull()
    {
        for (int j = 0; j < slots.Count; j++)
        {
            if (slots[j].Empty())
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// There is room for a given item if any slot is empty, or if a slot holds an equal item that
    /// can still stack. Empty slots are checked first.
    /// </summary>
    public bool IsFull(Item itemToCheck)
    {
        for (int j = 0; j < slots.Count; j++)
        {
            if (slots[j].Empty())
            {
                return false;
            }
        }

        for (int j = 0; j < slots.Count; j++)
        {
            if (slots[j].itemData.itemType == ItemType.Thing && itemToCheck.itemType == ItemType.Thing && slots[j].itemData.Thing_EqualTo(itemToCheck) && slots[j].itemData.Thing_CanStack())
            {
                return false;
            }
            else if (slots[j].itemData.itemType == ItemType.Block && itemToCheck.itemType == ItemType.Block && slots[j].itemData.Block_EqualTo(itemToCheck) && slots[j].itemData.Block_CanStack())
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Throws the held item out as a floating item and clears the hand; does nothing when nothing
    /// is held.
    /// </summary>
    public void CheckSelected()
    {
        if (selectionPreview.itemData.itemType == ItemType.Empty)
        {
            return;
        }

        FloatingItemManager.instance.ThrowItem(selectionPreview.itemData);
        selectionPreview.Clear();
        selectionPreview.Render();
    }

    public void Render()
    {
        for (int j = 0; j < slots.Count; j++)
        {
            slots[j].Render();
        }

        selectionPreview.Render();
    }

    //save/load
    public byte[] GetInventoryData()
    {
        // Format: for each slot in list order, a two-byte length from BitConverter in the
        // machine's byte order, then that many serialized item bytes; e.g. a 40-byte item adds 42
        // bytes. Every slot is written, empty ones included, so the record count equals the slot
        // count.
        List<byte> data = new List<byte>();
        for (int j = 0; j < slots.Count; j++)
        {
            byte[] rawIndex = ItemDataSerializer.GetByteArray(slots[j].GetData());
            // The length is cast to ushort, so each serialized item must stay below 65536 bytes
            // for the prefix to match its data.
            byte[] prefixLength = System.BitConverter.GetBytes((ushort)rawIndex.Length);
            for (int h = 0; h < prefixLength.Length; h++)
            {
                data.Add(prefixLength[h]);
            }
            for (int l = 0; l < rawIndex.Length; l++)
            {
                data.Add(rawIndex[l]);
            }
        }
        return data.ToArray();
    }

    /// <summary>
    /// Reads records until the data ends and assigns them to slots from index 0. More records than
    /// slots throws on the slot index, and fewer records leave the later slots unchanged. The data
    /// must use the byte order it was saved with.
    /// </summary>
    public void SetInventoryData(byte[] data)
    {
        int readPos = 0;
        int rawPos = 0;
        while (readPos < data.Length)
        {
            ushort dataLen = System.BitConverter.ToUInt16(data, readPos);
            readPos += 2;
            byte[] output = new byte[dataLen];
            // A record whose length runs past the end of the data makes BlockCopy throw.
            System.Buffer.BlockCopy(data, readPos, output, 0, dataLen);
            readPos += dataLen;
            slots[rawPos].SetData(ItemDataSerializer.GetItemFromArray(output));
            rawPos++;
        }
        // Loading leaves the held item as it is, but it is redrawn here too.
        Render();
    }
}
