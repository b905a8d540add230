/*
 * Runs the chest inventory window. It builds slotCount ChestSlot objects from a prefab and applies
 * click rules that move items between a slot and InventoryCore's selectionPreview, which is the
 * item held by the pointer. It also converts slot contents to and from a gzip-compressed byte
 * array. LoadFromChestData clears the slots, fills them in list order and opens the inventory in
 * chest mode, and GetChestData writes them back in that same order. Initialize must run once
 * before the slots are used; both Start and LoadFromChestData call it when needed, so either may
 * come first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChestCore : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. If more than one ChestCore exists, this field points to the last one to wake.
    /// </summary>
    public static ChestCore instance;
    /// <summary>
    /// Filled by Initialize in creation order. A slot's index here is its record position in
    /// GetChestData and SetChestData.
    /// </summary>
    public List<ChestSlot> slots = new List<ChestSlot>();
    public int slotCount;
    public GameObject slotPrefab;
    public Transform parentUIObject;
    /// <summary>
    /// Guards Initialize, which destroys slotPrefab after cloning it. A second run would have no
    /// prefab to clone.
    /// </summary>
    private bool initialized;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        if (!initialized)
        {
            Initialize();
        }
        // Redraws all slots 0.1 seconds after Start. The method is called by name, so renaming
        // Render breaks this call without a compile error.
        Invoke("Render",0.1f);
    }

    private void Initialize()
    {
        // Creates exactly slotCount slots. If slotCount is zero or negative, the list stays empty
        // and loading data fills nothing.
        for (int i = 0; i < slotCount; i++)
        {
            Transform cSlot = Instantiate(slotPrefab,slotPrefab.transform.position,slotPrefab.transform.rotation).transform;
            cSlot.SetParent(parentUIObject);
            // SetParent keeps the world transform by default, which can change the clone's local
            // scale, so the scale is reset to 1 afterwards.
            cSlot.localScale = new Vector3(1f,1f,1f);
            cSlot.gameObject.name = "CSlot: "+i.ToString();
            // Each new slot starts Empty, so Render shows nothing until data is set.
            cSlot.GetComponent<ChestSlot>().Clear();
            slots.Add(cSlot.GetComponent<ChestSlot>());
        }
        Destroy(slotPrefab);
        initialized = true;
    }
    
    public void LoadFromChestData(byte[] data)
    {
        if (!initialized)
        {
            Initialize();
        }
        // SetChestData only overwrites slots that have a complete record, so the slots are cleared
        // first. For example, six slots and four records leave slots 4 and 5 empty rather than
        // holding the previous chest's items.
        for (int i = 0; i < slots.Count; i++)
        {
            slots[i].Clear();
        }
        SetChestData(data);
        // The window opens only after the data is loaded and rendered.
        InventoryDisplayToggle.instance.Open(InventoryOpenMode.Chest);
    }
    /// <summary>
    /// Applies one click on a chest slot; leftClick is false for a right click. The result depends
    /// on whether the slot is empty, whether the pointer holds an item, the item types and, for
    /// equal items, Block_CanStack or Thing_CanStack. Every branch that changes something redraws
    /// both the slot and the held item, and branches that change nothing skip both.
    /// </summary>
    public void OnSlotClicked(ChestSlot clickedSlot, bool leftClick)
    {
        if (clickedSlot.Empty())
        {
            if (leftClick)
            {
                // clicking an empty slot with an item places it there

                if (!InventoryCore.instance.selectionPreview.Empty())
                {
                    // The held item moves whole into the slot and the hand is cleared. With
                    // nothing held, this click does nothing.
                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                    
                    clickedSlot.Render();

                    InventoryCore.instance.selectionPreview.Clear();
                    // The hand is redrawn after clearing, so the pointer shows nothing held.
                    InventoryCore.instance.selectionPreview.Render();
                }
            }
            else
            {
                // right clicking an empty slot with an item places a single one of it

                if (!InventoryCore.instance.selectionPreview.Empty())
                {
                    // Blocks and Things carry different fields, so the single unit is built per
                    // type. Any held item that is not a Block takes the Thing path.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        // The slot gets its own one-unit Item with the held ids and max_amount
                        // copied. For example, holding 5 leaves 1 in the slot and 4 in the hand.
                        Item placedblock = new Item(ItemType.Block);
                        placedblock.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
                        placedblock.block_id = InventoryCore.instance.selectionPreview.itemData.block_id;
                        placedblock.block_amount = 1;
                        placedblock.max_amount = InventoryCore.instance.selectionPreview.itemData.max_amount;
                        clickedSlot.SetData(placedblock);
                        InventoryCore.instance.selectionPreview.itemData.block_amount--;
                        // When the count reaches zero the hand is cleared. For example, holding 1
                        // gives a slot with 1 and an empty hand.
                        if (InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
                        {
                            InventoryCore.instance.selectionPreview.Clear();
                        }
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                    else
                    {
                        // Copies every Thing field listed here except amount, which is set to 1.
                        // The placed unit keeps the held item's durability, typepower and visuals.
                        Item placedthing = new Item(ItemType.Thing);
                        placedthing.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
                        placedthing.durability_current = InventoryCore.instance.selectionPreview.itemData.durability_current;
                        placedthing.durability_original = InventoryCore.instance.selectionPreview.itemData.durability_original;
                        placedthing.amount = 1;
                        placedthing.stackable = InventoryCore.instance.selectionPreview.itemData.stackable;
                        placedthing.max_stack_size = InventoryCore.instance.selectionPreview.itemData.max_stack_size;
                        placedthing.typepower_wood = InventoryCore.instance.selectionPreview.itemData.typepower_wood;
                        placedthing.typepower_stone = InventoryCore.instance.selectionPreview.itemData.typepower_stone;
                        placedthing.typepower_soil = InventoryCore.instance.selectionPreview.itemData.typepower_soil;
                        placedthing.typepower_other = InventoryCore.instance.selectionPreview.itemData.typepower_other;
                        placedthing.visuals_id_top = InventoryCore.instance.selectionPreview.itemData.visuals_id_top;
                        placedthing.visuals_id_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_id_bottom;
                        placedthing.visuals_color_top = InventoryCore.instance.selectionPreview.itemData.visuals_color_top;
                        placedthing.visuals_color_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_color_bottom;
                        clickedSlot.SetData(placedthing);
                        InventoryCore.instance.selectionPreview.itemData.amount--;
                        if (InventoryCore.instance.selectionPreview.itemData.amount <= 0)
                        {
                            InventoryCore.instance.selectionPreview.Clear();
                        }
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                }
            }
        }
        else
        {
            if (leftClick)
            {
                // left click actions

                if (InventoryCore.instance.selectionPreview.Empty())
                {
                    // With an empty hand, the whole stack is picked up and the slot becomes Empty.
                    InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());

                    clickedSlot.Clear();
                    clickedSlot.Render();

                    InventoryCore.instance.selectionPreview.Render();
                }
                else
                {
                    // A held Block merges into the slot only when the slot holds an equal Block
                    // and Block_CanStack allows it. It is swapped with the slot item when the
                    // Blocks are equal but cannot stack, when they differ, or when the slot holds
                    // a non-Block.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    // Block_AbsorbFromStack moves amount from the held item into
                                    // the slot. The hand is redrawn but not cleared here, so how
                                    // much stays held is decided inside that method.
                                    clickedSlot.itemData.Block_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                                else
                                {
                                    // The slot's item is kept in swap before the slot is
                                    // overwritten, and then it is handed to the pointer.
                                    Item swap = clickedSlot.GetData();

                                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                    InventoryCore.instance.selectionPreview.SetData(swap);

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item swap = clickedSlot.GetData();

                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(swap);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item swap = clickedSlot.GetData();

                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(swap);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        // For a held non-Block, an equal Thing merges through
                        // Thing_AbsorbFromStack when Thing_CanStack allows it. An equal Thing that
                        // cannot stack leaves both sides unchanged, while the Block path swaps in
                        // that case. Different Things and non-Thing slots are swapped.
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.Thing_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item swap = clickedSlot.GetData();

                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(swap);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item swap = clickedSlot.GetData();

                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(swap);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
            }
            else
            {
                // right click actions

                if (InventoryCore.instance.selectionPreview.Empty())
                {
                    // A right click with an empty hand splits the slot's stack or picks it up.
                    if (clickedSlot.itemData.itemType == ItemType.Block)
                    {
                        // A Block stack above 1 is halved: the hand takes amount/2 rounded down
                        // and the slot keeps the rest. For example, 7 becomes 3 held and 4 left. A
                        // stack of 1 is picked up whole.
                        if (clickedSlot.itemData.block_amount > 1)
                        {
                            Item pickedItem = new Item(ItemType.Block);
                            pickedItem.item_id = clickedSlot.itemData.item_id;
                            pickedItem.block_id = clickedSlot.itemData.block_id;
                            pickedItem.block_amount = (ushort)(clickedSlot.itemData.block_amount / 2);
                            pickedItem.max_amount = clickedSlot.itemData.max_amount;
                            clickedSlot.itemData.block_amount -= pickedItem.block_amount;

                            InventoryCore.instance.selectionPreview.SetData(pickedItem);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                        else
                        {
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());

                            clickedSlot.Clear();
                            clickedSlot.Render();

                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        // Things split only when stackable and amount is above 1, using the same
                        // halving; for example, 5 becomes 2 held and 3 left. Unstackable Things
                        // and single items are picked up whole.
                        if (clickedSlot.itemData.stackable)
                        {
                            if (clickedSlot.itemData.amount > 1)
                            {
                                Item pickedItem = new Item(ItemType.Thing);
                                pickedItem.item_id = clickedSlot.itemData.item_id;
                                pickedItem.durability_current = clickedSlot.itemData.durability_current;
                                pickedItem.durability_original = clickedSlot.itemData.durability_original;
                                pickedItem.amount = clickedSlot.itemData.amount / 2;
                                pickedItem.stackable = clickedSlot.itemData.stackable;
                                pickedItem.max_stack_size = clickedSlot.itemData.max_stack_size;
                                pickedItem.typepower_wood = clickedSlot.itemData.typepower_wood;
                                pickedItem.typepower_stone = clickedSlot.itemData.typepower_stone;
                                pickedItem.typepower_soil = clickedSlot.itemData.typepower_soil;
                                pickedItem.typepower_other = clickedSlot.itemData.typepower_other;
                                pickedItem.visuals_id_top = clickedSlot.itemData.visuals_id_top;
                                pickedItem.visuals_id_bottom = clickedSlot.itemData.visuals_id_bottom;
                                pickedItem.visuals_color_top = clickedSlot.itemData.visuals_color_top;
                                pickedItem.visuals_color_bottom = clickedSlot.itemData.visuals_color_bottom;

                                // The slot keeps amount minus the half taken, so an odd amount
                                // leaves the larger part in the slot.
                                clickedSlot.itemData.amount -= pickedItem.amount;

                                InventoryCore.instance.selectionPreview.SetData(pickedItem);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                            else
                            {
                                InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());

                                clickedSlot.Clear();
                                clickedSlot.Render();

                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());

                            clickedSlot.Clear();
                            clickedSlot.Render();

                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
                else
                {
                    // A right click while holding moves one unit from the hand into an equal,
                    // stackable slot item, and the hand is cleared at zero; for example, hand 3
                    // and slot 10 become 2 and 11. An equal item that cannot stack is left alone,
                    // and a different item is swapped whole.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    clickedSlot.itemData.block_amount++;
                                    InventoryCore.instance.selectionPreview.itemData.block_amount--;

                                    // Placing the last held unit clears the hand, so a held count
                                    // of 1 ends with nothing held.
                                    if (InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
                                    {
                                        InventoryCore.instance.selectionPreview.Clear();
                                    }

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item swap = clickedSlot.GetData();

                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(swap);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item swap = clickedSlot.GetData();

                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(swap);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        // The same one-unit rule applies to held non-Block items, using
                        // Thing_EqualTo, Thing_CanStack and amount.
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.amount++;
                                    InventoryCore.instance.selectionPreview.itemData.amount--;

                                    if (InventoryCore.instance.selectionPreview.itemData.amount <= 0)
                                    {
                                        InventoryCore.instance.selectionPreview.Clear();
                                    }

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item swap = clickedSlot.GetData();

                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(swap);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item swap = clickedSlot.GetData();

                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(swap);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
            }
        }
        
    }
    /// <summary>
    /// Redraws every slot from its stored item. It is called by name through Invoke in Start and
    /// directly at the end of SetChestData.
    /// </summary>
    public void Render()
    {
        for (int i = 0; i < slots.Count; i++)
        {
            slots[i].Render();
        }
    }
    /// <summary>
    /// Each slot, Empty ones included, becomes one record: a 2-byte length in the machine's byte
    /// order followed by the serialized item bytes. For example, three items of 10 bytes give 36
    /// bytes. All records are then gzip-compressed as one block.
    /// </summary>
    public byte[] GetChestData()
    {
        // data serialization
        List<byte> data = new List<byte>();
        for (int i = 0; i < slots.Count; i++)
        {
            byte[] itemData = ItemDataSerializer.GetByteArray(slots[i].GetData());
            byte[] itemLength = BitConverter.GetBytes((ushort)itemData.Length);
            for (int l = 0; l < itemLength.Length; l++)
            {
                data.Add(itemLength[l]);
            }
            for (int k = 0; k < itemData.Length; k++)
            {
                data.Add(itemData[k]);
            }
        }
        // data compression
        return CompressionUtility.GZipCompression.Compress(data.ToArray());
    }
    /// <summary>
    /// Expects the gzip output of GetChestData and reads records in order into slots 0, 1, 2 and
    /// onward. Reading stops at the end of data, when every slot is filled, when fewer than 2 bytes
    /// remain, or when a length runs past the end. Any slot not reached keeps its current item, and
    /// all slots are redrawn at the end.
    /// </summary>
    public void SetChestData(byte[] data)
    {
        // data decompression
        data = CompressionUtility.GZipCompression.Decompress(data);

        // data deserialization
        int sample = 0;
        // sample is the read offset into the decompressed bytes, and slot is the next slot to
        // fill.
        int slot = 0;
        while (sample < data.Length && slot < slots.Count)
        {
            // A single trailing byte cannot hold a length, so it is ignored rather than read past
            // the end.
            if (data.Length - sample < 2)
            {
                break;
            }
            // The length is read with the same BitConverter byte order that GetChestData wrote.
            ushort itemSize = BitConverter.ToUInt16(data,sample);
            sample += 2;

            // A record longer than the remaining bytes stops the load. For example, a length of 9
            // with 4 bytes left leaves that slot and all later ones untouched.
            if (itemSize > data.Length - sample)
            {
                break;
            }

            byte[] itemData = new byte[(int)itemSize];

            // Copies only this record into its own array, so the deserializer sees a single item.
            System.Buffer.BlockCopy(data, sample, itemData, 0, (int)itemSize);
            // Moves past the record so the next length is read right after it.
            sample += itemSize;

            slots[slot].SetData(ItemDataSerializer.GetItemFromArray(itemData));
            slot++;
        }
        Render();
    }
}
