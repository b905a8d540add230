/*
 * Drives the toolbench screen, which has three jobs: one input slot is turned into crafted
 * outputs, two material slots are merged into one combined item, and the bench block itself can be
 * upgraded. Every slot click arrives in OnSlotClicked, OnOutSlotClicked or OnCombineSlotClicked.
 * These move Items between the slots and InventoryCore's selectionPreview, which holds the
 * picked-up item, then rebuild the outputs with CalculateResults and CalculateCombination and
 * redraw with Render. OnOpen sets the bench level from the placed block's ID. That level decides
 * which Result recipes are listed and whether the input item offers an upgrade instead. Result
 * holds one recipe and hands out new copies of its output.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ToolbenchCore : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; the slot scripts call back into the bench through it.
    /// </summary>
    public static ToolbenchCore instance;
    /// <summary>
    /// The recipe list is filled once in Start from ResultCore and scanned by CalculateResults on
    /// every change.
    /// </summary>
    private List<Result> results = new List<Result>();
    /// <summary>
    /// Filled in Start with slotCount instantiated slots. CalculateResults fills them from index 0
    /// in recipe order.
    /// </summary>
    public List<ToolbenchOutslot> outslots = new List<ToolbenchOutslot>();
    public int slotCount;
    public GameObject outslotPrefab;
    public Transform parentUIObject;
    public ToolbenchSlot inSlot; //in slot
    public ToolbenchSlot topSlot; //material1
    public ToolbenchSlot bottomSlot; //material2
    public ToolbenchCombineSlot combineSlot;
    /// <summary>
    /// Set by OnOpen from the bench block. It is compared with each Result.reqlevel and with the
    /// input item's level in CheckUpgrade, and GetNextBenchLevelID picks the upgrade block from it.
    /// </summary>
    public int currentBenchLevel;
    public Text lvltxt;
    public GameObject tooPowerfulDisplay;
    public GameObject upgradeDisplay;
    public Text upgradeInfo;
    public AudioSource upgradeSound;
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        results = ResultCore.GenerateResults();
        //generate outslots
        for (int i = 0; i < slotCount; i++)
        {
            Transform t = Instantiate(outslotPrefab, outslotPrefab.transform.position, outslotPrefab.transform.rotation).transform;
            t.SetParent(parentUIObject);
            // SetParent keeps the world scale by default, so the local scale is set back to 1
            // afterwards.
            t.localScale = new Vector3(1,1,1);
            t.gameObject.name = "OSlot: " + i.ToString();
            // Each new slot starts as an empty Item before it joins the list, so early renders
            // draw nothing in it.
            t.GetComponent<ToolbenchOutslot>().Clear();
            outslots.Add(t.GetComponent<ToolbenchOutslot>());
        }
        //destroy prefab
        Destroy(outslotPrefab);
        //Render
        Invoke("Render", 0.1f);
    }
    public void OnOpen(ushort blockID)
    {
        upgradeDisplay.SetActive(false);
        tooPowerfulDisplay.SetActive(false);
        // Unknown block IDs fall to level 0 in GetLevelFromBlock.
        currentBenchLevel = GetLevelFromBlock(blockID);
        lvltxt.text = "Toolbench lvl: " + currentBenchLevel.ToString();
    }
    /// <summary>
    /// Returns true when the input item takes over the output area with the upgrade or too-powerful
    /// panel, and false when normal recipes should be listed. Unknown item IDs map to level 0 and
    /// so never trigger either panel.
    /// </summary>
    public bool CheckUpgrade(ushort inputId)
    {
        int resLevel = GetLevelOfItem(inputId);
        if (currentBenchLevel >= resLevel)
        {
            return false;
        }

        // Only an item exactly one level above the bench offers an upgrade. For example, a level 3
        // bench with item 20033 (level 4) shows "Upgrade to Level: 4", while item 51 (level 5) on
        // the same bench shows the too-powerful panel.
        if (resLevel == currentBenchLevel + 1)
        {
            upgradeDisplay.SetActive(true);
            upgradeInfo.text = "Upgrade to Level: " + resLevel.ToString();
            return true;

        }else
        {
            tooPowerfulDisplay.SetActive(true);
            return true;

        }
    }
    public void UpgradeBench()
    {
        // Blocks are counted by block_amount and everything else by amount. One unit is spent, and
        // reaching zero empties the slot.
        if (inSlot.itemData.itemType == ItemType.Block)
        {
            inSlot.itemData.block_amount--;
            if (inSlot.itemData.block_amount <= 0)
            {
                inSlot.Clear();
            }
        }else
        {
            inSlot.itemData.amount--;
            if (inSlot.itemData.amount <= 0)
            {
                inSlot.Clear();
            }
        }
        Render();
        // GetNextBenchLevelID reads currentBenchLevel, which still holds the old level here, so
        // the placed block is one level up. For example, level 4 places block 255, which
        // GetLevelFromBlock maps to 5.
        World.instance.LocalEditBlock(GlobalRuntimeValues.currentToolbenchLoc.x, GlobalRuntimeValues.currentToolbenchLoc.y, GlobalRuntimeValues.currentToolbenchLoc.z, GetNextBenchLevelID());
        upgradeSound.Play();
        // currentBenchLevel is not changed here; only OnOpen sets it.
        InventoryDisplayToggle.instance.Close();
    }
    /// <summary>
    /// Takes the combined item onto the selection and spends both materials for it.
    /// </summary>
    public void OnCombineSlotClicked()
    {
        // Nothing happens while an item is already picked up, so a held item is never overwritten.
        if (!InventoryCore.instance.selectionPreview.Empty())
        {
            return;
        }
        if (combineSlot.Empty())
        {
            return;
        }
        InventoryCore.instance.selectionPreview.SetData(combineSlot.GetData());
        topSlot.Clear();
        // Both materials are cleared in full, whatever their amounts.
        bottomSlot.Clear();
        combineSlot.Clear();
        InventoryCore.instance.selectionPreview.Render();
        Render();
    }
    /// <summary>
    /// Rebuilds the combine slot preview from the two material slots. It runs after every slot
    /// click and whenever CheckSelected empties a slot, so an invalid pair always leaves the
    /// combine slot empty.
    /// </summary>
    public void CalculateCombination()
    {
        Item top = topSlot.GetData();
        Item bot = bottomSlot.GetData();
        //check if things are in both

        //top must be a thing with id 20020
        if(top.itemType != ItemType.Thing || top.item_id != 20020)
        {
            combineSlot.Clear();
            Render();
            return;
        }
        //bottom must also be a thing with id 20020
        if (bot.itemType != ItemType.Thing || bot.item_id != 20020)
        {
            combineSlot.Clear();
            Render();
            return;
        }
        ///generate new thing
        Item newItem = new Item
        {
            itemType = ItemType.Thing,
            item_id = 20000, //weapon
            //durab
            durability_current = bot.durability_current,
            durability_original = bot.durability_original == 0 ? 1 : bot.durability_original,
            amount = 0,
            stackable = false,
            //typepowers
            typepower_wood = top.typepower_wood,
            typepower_stone = top.typepower_stone,
            typepower_soil = top.typepower_soil,
            typepower_other = top.typepower_other,
            //visuals
            visuals_id_top = top.visuals_id_top,
            visuals_id_bottom = bot.visuals_id_bottom,

            visuals_color_top = top.visuals_color_top,
            visuals_color_bottom = bot.visuals_color_bottom
        };
        // The result mixes both inputs. Durability and bottom visuals come from the bottom
        // material, type powers and top visuals come from the top one, and a zero
        // durability_original is stored as 1. Amount 0 means the slot Render shows no count.
        combineSlot.SetData(newItem);
        InventoryCore.instance.selectionPreview.Render();
        Render();
    }
    //call after adding / removing to the main slot.
    public void CalculateResults()
    {
        // Both panels are hidden first because CheckUpgrade only ever turns one on; without this,
        // a panel from an earlier input would stay up.
        upgradeDisplay.SetActive(false);
        tooPowerfulDisplay.SetActive(false);
        //remove outslots
        for (int i = 0; i < outslots.Count; i++)
        {
            outslots[i].Clear();
        }
        //check if main is empty, if so return, otherwise continue
        if (inSlot.Empty())
        {
            Render();
            return;
        }
        // The input is matched by item_id alone, whether it is a block or a thing.
        ushort inId = inSlot.GetData().item_id;
        //////CHECK UPGRADES FIRST
        if(CheckUpgrade(inId))
        {
            // An upgrade or too-powerful input lists no recipes.
            return;
        }
        int outCount = 0;
        //transfer data to outslots
        foreach (Result res in results)
        {
            // A recipe shows only for this exact input and only when the bench is at or above its
            // reqlevel. For example, a recipe with reqlevel 2 appears on a level 2 or higher bench
            // but not on a level 1 bench.
            if (res.inputCase == inId && res.reqlevel <= currentBenchLevel)
            {
                Debug.Log("Result Found: " + res.name);
                // Each match gets its own Item from GetOutput, placed in the next free outslot in
                // the order of the results list.
                outslots[outCount].SetData(res.GetOutput());
                outCount++;
            }
        }
        Render();
    }
    /// <summary>
    /// Takes one output onto the selection at the cost of one unit of input. This happens only when
    /// nothing is picked up and the slot is filled.
    /// </summary>
    public void OnOutSlotClicked(ToolbenchOutslot clickedSlot)
    {
        if (!InventoryCore.instance.selectionPreview.Empty())
        {
            return;
        }
        if (clickedSlot.Empty())
        {
            return;
        }

        InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
        //clear all
        for (int i = 0; i < outslots.Count; i++)
        {
            // All outputs are cleared because they were built for the input before this unit was
            // spent. CalculateResults below refills them from whatever remains.
            outslots[i].Clear();
        }
        //subtract 1 from the input slot
        if (inSlot.itemData.itemType == ItemType.Block)
        {
            // For example, an input stack of 1 drops to 0 here and the slot is emptied, so the
            // recalculation lists nothing.
            inSlot.itemData.block_amount--;
            if (inSlot.itemData.block_amount <= 0)
            {
                inSlot.Clear();
            }
        }
        else
        {
            inSlot.itemData.amount--;
            if (inSlot.itemData.amount <= 0)
            {
                inSlot.Clear();
            }
        }
        InventoryCore.instance.selectionPreview.Render();
        Render();
        CalculateResults(); //recalculate the results as the input slot has been modified.

    }
    /// <summary>
    /// Applies one click on an input or material slot against selectionPreview. On an empty slot,
    /// left click puts down the whole held item and right click puts down one unit. On a filled
    /// slot with nothing held, left click picks up all of it and right click picks up half. While
    /// holding something, equal stackable items merge (the whole stack on left click, one unit on
    /// right click) and different items swap places.
    /// </summary>
    public void OnSlotClicked(ToolbenchSlot clickedSlot, bool leftClick)
    {
        if (clickedSlot.Empty())
        {
            if (leftClick)
            {
                //is the selection filled?
                if (!InventoryCore.instance.selectionPreview.Empty())
                {
                    //confirm the new data
                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                    clickedSlot.Render();
                    // The whole selection moves into the slot and the selection is emptied.
                    InventoryCore.instance.selectionPreview.Clear();
                    InventoryCore.instance.selectionPreview.Render();
                }
            }
            else
            {
                if (!InventoryCore.instance.selectionPreview.Empty())
                {
                    //confirm the new data
                    //can we put that one block down?
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        // Copies only the block fields into a new one-unit Item, so the held stack
                        // and the slot keep separate amounts.
                        Item dataToEnter = new Item(ItemType.Block);
                        dataToEnter.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
                        dataToEnter.block_id = InventoryCore.instance.selectionPreview.itemData.block_id;
                        dataToEnter.block_amount = 1;
                        dataToEnter.max_amount = InventoryCore.instance.selectionPreview.itemData.max_amount;
                        clickedSlot.SetData(dataToEnter);
                        InventoryCore.instance.selectionPreview.itemData.block_amount -= 1;
                        if (InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
                        {
                            InventoryCore.instance.selectionPreview.Clear();
                        }
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                    else
                    {
                        // A Thing is copied field by field with amount 1. The placed unit keeps
                        // its durability, powers and visuals, while the held stack loses one.
                        Item dataToEnter = new Item(ItemType.Thing);
                        dataToEnter.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
                        dataToEnter.durability_current = InventoryCore.instance.selectionPreview.itemData.durability_current;
                        dataToEnter.durability_original = InventoryCore.instance.selectionPreview.itemData.durability_original;
                        dataToEnter.amount = 1;
                        dataToEnter.stackable = InventoryCore.instance.selectionPreview.itemData.stackable;
                        dataToEnter.max_stack_size = InventoryCore.instance.selectionPreview.itemData.max_stack_size;
                        dataToEnter.typepower_wood = InventoryCore.instance.selectionPreview.itemData.typepower_wood;
                        dataToEnter.typepower_stone = InventoryCore.instance.selectionPreview.itemData.typepower_stone;
                        dataToEnter.typepower_soil = InventoryCore.instance.selectionPreview.itemData.typepower_soil;
                        dataToEnter.typepower_other = InventoryCore.instance.selectionPreview.itemData.typepower_other;
                        dataToEnter.visuals_id_top = InventoryCore.instance.selectionPreview.itemData.visuals_id_top;
                        dataToEnter.visuals_id_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_id_bottom;
                        dataToEnter.visuals_color_top = InventoryCore.instance.selectionPreview.itemData.visuals_color_top;
                        dataToEnter.visuals_color_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_color_bottom;
                        clickedSlot.SetData(dataToEnter);
                        InventoryCore.instance.selectionPreview.itemData.amount -= 1;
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
        else //its not empty
        {
            if (leftClick)
            {
                if (InventoryCore.instance.selectionPreview.Empty())
                {
                    //pick it up.
                    InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                    clickedSlot.Clear();
                    clickedSlot.Render();
                    InventoryCore.instance.selectionPreview.Render();
                }
                else //we have preview data
                {
                    // When holding something, left click tries to merge first and otherwise swaps
                    // the two items.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            // Only the same kind of block on both sides can merge; any other pair
                            // falls through to a swap.
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    //absorb it into our data, this maxes the stack size if possible
                                    clickedSlot.itemData.Block_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                                else
                                {
                                    // When the slot's block cannot take more, the two stacks trade
                                    // places instead of merging.
                                    Item newPreview = clickedSlot.GetData();
                                    //swap
                                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                    InventoryCore.instance.selectionPreview.SetData(newPreview);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item newPreview = clickedSlot.GetData();
                                //swap
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(newPreview);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item newPreview = clickedSlot.GetData();
                            //swap
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(newPreview);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }

                    }
                    else if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Thing)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            if(clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                // For equal things that Thing_CanStack rejects there is no else
                                // branch, so the click leaves both the slot and the selection
                                // unchanged.
                                if(clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.Thing_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }else
                            {
                                Item newPreview = clickedSlot.GetData();
                                //swap
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(newPreview);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }else
                        {
                            Item newPreview = clickedSlot.GetData();
                            //swap
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(newPreview);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        Item newPreview = clickedSlot.GetData();
                        //swap
                        clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                        InventoryCore.instance.selectionPreview.SetData(newPreview);
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                }
            }
            else //right click
            {
                // With nothing held, right click picks up half: blocks and stackable things are
                // split, and other things move whole.
                if (InventoryCore.instance.selectionPreview.Empty())
                {
                    //pick it up ( HALF ITS DATA )
                    if (clickedSlot.itemData.itemType == ItemType.Block)
                    {
                        //check if theres only 1
                        if (clickedSlot.itemData.block_amount <= 1)
                        {
                            // With one block or fewer, the whole Item moves instead of being
                            // split, since halving 1 would pick up 0.
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                        else
                        {
                            Item pickedUpItem = new Item(ItemType.Block);
                            pickedUpItem.item_id = clickedSlot.itemData.item_id;
                            pickedUpItem.block_id = clickedSlot.itemData.block_id;
                            // Integer halving leaves the larger share in the slot. For example, 5
                            // blocks send 2 to the selection and keep 3, and 2 blocks send 1 and
                            // keep 1.
                            pickedUpItem.block_amount = (ushort)((int)clickedSlot.itemData.block_amount / 2);
                            pickedUpItem.max_amount = clickedSlot.itemData.max_amount;
                            clickedSlot.itemData.block_amount -= pickedUpItem.block_amount;
                            InventoryCore.instance.selectionPreview.SetData(pickedUpItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else if (clickedSlot.itemData.stackable == true)
                    {
                        //check if theres only 1
                        if (clickedSlot.itemData.amount <= 1)
                        {
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                        else
                        {
                            Item pickedUpItem = new Item(ItemType.Thing);
                            pickedUpItem.item_id = clickedSlot.itemData.item_id;
                            pickedUpItem.durability_current = clickedSlot.itemData.durability_current;
                            pickedUpItem.durability_original = clickedSlot.itemData.durability_original;
                            // Same halving for stackable things: an amount of 7 sends 3 to the
                            // selection and keeps 4.
                            pickedUpItem.amount = clickedSlot.itemData.amount / 2;
                            pickedUpItem.stackable = clickedSlot.itemData.stackable;
                            pickedUpItem.max_stack_size = clickedSlot.itemData.max_stack_size;
                            pickedUpItem.typepower_wood = clickedSlot.itemData.typepower_wood;
                            pickedUpItem.typepower_stone = clickedSlot.itemData.typepower_stone;
                            pickedUpItem.typepower_soil = clickedSlot.itemData.typepower_soil;
                            pickedUpItem.typepower_other = clickedSlot.itemData.typepower_other;
                            pickedUpItem.visuals_id_top = clickedSlot.itemData.visuals_id_top;
                            pickedUpItem.visuals_id_bottom = clickedSlot.itemData.visuals_id_bottom;
                            pickedUpItem.visuals_color_top = clickedSlot.itemData.visuals_color_top;
                            pickedUpItem.visuals_color_bottom = clickedSlot.itemData.visuals_color_bottom;
                            clickedSlot.itemData.amount -= pickedUpItem.amount;
                            InventoryCore.instance.selectionPreview.SetData(pickedUpItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        // Non-stackable things are never split; right click takes the whole item.
                        InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                        clickedSlot.Clear();
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                }
                else //we have preview data
                {
                    // While holding something, right click moves one unit into an equal stackable
                    // item and otherwise swaps the two.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                // Moves a single block into the matching stack and clears the
                                // selection when its last block leaves. If Block_CanStack is
                                // false, nothing changes.
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    //absorb
                                    clickedSlot.itemData.block_amount++;
                                    InventoryCore.instance.selectionPreview.itemData.block_amount -= 1;
                                    if(InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
                                    {
                                        InventoryCore.instance.selectionPreview.Clear();

                                    }
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                Item newPreview = clickedSlot.GetData();
                                //swap
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(newPreview);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item newPreview = clickedSlot.GetData();
                            //swap
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(newPreview);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Thing)
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                // Same one-unit transfer for equal stackable things. For example,
                                // holding 3 and clicking a slot of 2 leaves 2 held and 3 in the
                                // slot.
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    clickedSlot.itemData.amount += 1;
                                    InventoryCore.instance.selectionPreview.itemData.amount -= 1;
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
                                Item newPreview = clickedSlot.GetData();
                                //swap
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(newPreview);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            Item newPreview = clickedSlot.GetData();
                            //swap
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(newPreview);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        Item newPreview = clickedSlot.GetData();
                        //swap
                        clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                        InventoryCore.instance.selectionPreview.SetData(newPreview);
                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                }
            }
        }
        CalculateResults(); //after anything happens, recalculate the results.
        // The combination is rebuilt too, because the clicked slot may be one of the two material
        // slots.
        CalculateCombination();
    }
    /// <summary>
    /// Redraws every slot the bench owns from its current data. Callers render the selection
    /// separately.
    /// </summary>
    public void Render()
    {
        for (int i = 0; i < outslots.Count; i++)
        {
            outslots[i].Render();
        }
        //render in slots
        inSlot.Render();
        topSlot.Render();
        bottomSlot.Render();
        combineSlot.Render();


    }
    /// <summary>
    /// Sends anything left in the input and material slots back to the inventory. Outputs and the
    /// combined item are not returned.
    /// </summary>
    public void CheckSelected()
    {
        RunCheckOnSlot(inSlot);
        RunCheckOnSlot(topSlot);
        RunCheckOnSlot(bottomSlot);
    }
    void RunCheckOnSlot(ToolbenchSlot slot)
    {
        // Empty slots are skipped, so nothing is added and no sound plays.
        if(slot.itemData.itemType == ItemType.Empty)
        {
            return;
        }
        // Each filled slot is handed to the inventory, pops at the player's position and triggers
        // its own recalculation, so three filled slots recalculate three times.
        InventoryCore.instance.AddItemToInventory(slot.itemData);
        AudioManager.Play("collection-pop", PlayerRef.transform.position);
        slot.Clear();
        slot.Render();
        CalculateResults();
        CalculateCombination();
    }
    /// <summary>
    /// Maps an input item ID to the bench level it would upgrade to, for CheckUpgrade. Any ID not
    /// listed is level 0 and therefore never offers an upgrade.
    /// </summary>
    public int GetLevelOfItem(ushort id)
    {
        switch (id)
        {
            case 2: return 0;
            case 4: return 1;
            case 20031: return 2;
            case 20032: return 3;
            case 20033: return 4;
            case 51: return 5;

            case 20064: return 6;
            case 20065: return 7;
            case 20067: return 8;
            case 793: return 9;

            case 20068: return 10;
            case 20069: return 11;
            case 20070: return 12;
            case 876: return 13;
            case 20084: return 14;
            case 20083: return 15;
            case 20085: return 16;
            case 20086: return 17;

            default: return 0;
        }
    }
    /// <summary>
    /// Maps a bench block ID to its level, 0 to 17; unknown blocks count as level 0.
    /// </summary>
    public int GetLevelFromBlock(ushort blockID)
    {
        switch (blockID)
        {
            case 857: return 0;
            case 254: return 1;
            case 269: return 2;
            case 270: return 3;
            case 271: return 4;
            case 255: return 5;
            case 772: return 6;
            case 773: return 7;
            case 774: return 8;
            case 811: return 9;
            case 812: return 10;
            case 813: return 11;
            case 814: return 12;
            case 890: return 13;
            case 891: return 14;
            case 893: return 15;
            case 894: return 16;
            case 895: return 17;
            default: return 0;
        }
    }
    /// <summary>
    /// Steps GetLevelFromBlock one level forward by returning the block for currentBenchLevel plus
    /// one. For example, level 0 gives 254, which maps back to level 1. At level 17 or any unlisted
    /// level it returns 0.
    /// </summary>
    public ushort GetNextBenchLevelID()
    {
        switch (currentBenchLevel)
        {
            case 0: return 254;
            case 1: return 269;
            case 2: return 270;
            case 3: return 271;
            case 4: return 255;
            case 5: return 772;
            case 6: return 773;
            case 7: return 774;
            case 8: return 811;
            case 9: return 812;
            case 10: return 813;
            case 11: return 814;
            case 12: return 890;
            case 13: return 891;
            case 14: return 893;
            case 15: return 894;
            case 16: return 895;
            default: return 0;
        }
    }
}
/// <summary>
/// One recipe: an input item_id, the minimum bench level, and the Item it produces.
/// </summary>
public class Result
{
    public string name;
    public ushort inputCase;
    public int reqlevel;
    //use the same item class for inputs and outputs
    public Item output;
    /// <summary>
    /// Builds a new Item from every field of output, so each outslot gets its own instance rather
    /// than the recipe's.
    /// </summary>
    public Item GetOutput()
    {
        Item itm = new Item
        {
            itemType = output.itemType,
            item_id = output.item_id,
            subData = output.subData,
            block_id = output.block_id,
            block_amount = output.block_amount,
            max_amount = output.max_amount,
            durability_current = output.durability_current,
            durability_original = output.durability_original,
            amount = output.amount,
            stackable = output.stackable,
            max_stack_size = output.max_stack_size,
            typepower_wood = output.typepower_wood,
            typepower_stone = output.typepower_stone,
            typepower_soil = output.typepower_soil,
            typepower_other = output.typepower_other,
            visuals_id_top = output.visuals_id_top,
            visuals_id_bottom = output.visuals_id_bottom,
            visuals_color_top = output.visuals_color_top,
            visuals_color_bottom = output.visuals_color_bottom
        };
        return itm;
    }

}
