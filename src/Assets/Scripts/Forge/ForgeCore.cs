/*
 * Runs a forge screen with an ingredient slot (top), a fuel slot (bottom), an upgrade-material
 * slot (up) and a result slot, and exposes itself to other scripts through a static instance.
 * OnOpen reads the bench level from the opened block and checks fuel. OnSlotClicked and
 * OnOutSlotClicked move items between the slots and InventoryCore's selectionPreview, then refresh
 * the fuel and upgrade notices. Each SimulateForge call that finds fuel okay matches the top item
 * against the recipe list built in Start, adds a result to the out slot and spends inputs through
 * LowerAmounts. UpgradeForge spends one upgrade material and replaces the world block with the
 * next level's block, and CheckSelected returns every slot's contents to the inventory.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ForgeCore : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last forge to wake is the one reached; ForgeOutSlot clicks reach the
    /// forge through this field.
    /// </summary>
    public static ForgeCore instance;

    /// <summary>
    /// Ingredient slot: CalculateOutput matches its item_id against each Output.inputCase, and
    /// LowerAmounts takes one unit from it per result.
    /// </summary>
    public ForgeSlot topSlot;
    /// <summary>
    /// Fuel slot: CheckFuelGood tests its item id with ForgeFuelList.isFuel, and LowerAmounts burns
    /// one unit with a chance set by fuelPower.
    /// </summary>
    public ForgeSlot bottomSlot;
    /// <summary>
    /// Upgrade slot: CheckUpgrade reads the level of its item through GetLevelOfItem, and
    /// UpgradeForge takes one unit from it.
    /// </summary>
    public ForgeSlot upSlot;
    /// <summary>
    /// Result slot, filled only by CalculateOutput and emptied by OnOutSlotClicked or
    /// CheckSelected.
    /// </summary>
    public ForgeOutSlot outSlot;
    [Space]
    public int currentBenchLevel; //0: unloaded, 1: norm, 2: mythic, 3; dark, 4: netherite
    public Text lvltxt;
    public GameObject tooPowerfulDisplay;
    public GameObject upgradeDisplay;
    public Text upgradeInfo;

    public AudioSource upgradeSound;

    /// <summary>
    /// Exactly one of fuelGood and fuelBad is active after each CheckFuelGood call.
    /// </summary>
    public Image fuelGood;
    public Image fuelBad;

    /// <summary>
    /// Cached by CheckFuelGood and read by SimulateForge, so it only changes when a method that
    /// calls CheckFuelGood runs.
    /// </summary>
    private bool fuelOkay;

    /// <summary>
    /// Seconds left before SimulateForge may send another particle; starting at 1 delays the first
    /// effect by about a second, and each effect resets it to 2.
    /// </summary>
    private float effectTimer = 1;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        // Recipes are built once here; until Start runs the list is empty and CalculateOutput
        // finds nothing.
        outputs = OutputCore.GenerateOutputs();

        // Invoke finds the method by its name string, so renaming Render breaks this first draw
        // without a compile error; the draw runs 0.1 seconds later.
        Invoke("Render", .1f);
    }

    /// <summary>
    /// Resets the notices and reads the level from the placed block; an unlisted block id gives
    /// level 0. The upgrade notice stays hidden until CheckUpgrade next runs, even if upSlot
    /// already holds material.
    /// </summary>
    public void OnOpen(ushort blockID) //called by core when OPENED from the heavens
    {
        //hide update notif
        upgradeDisplay.SetActive(false);
        tooPowerfulDisplay.SetActive(false);

        //Check its level
        currentBenchLevel = GetLevelFromBlock(blockID);

        // Refreshes fuelOkay for the current bottom slot before any SimulateForge call uses it.
        CheckFuelGood();

        lvltxt.text = "Forge lvl: " + currentBenchLevel.ToString();
    }

    /// <summary>
    /// Takes one unit from upSlot, counting block_amount for blocks and amount for other items,
    /// then swaps the world block at GlobalRuntimeValues.currentForgeLoc for the block of the next
    /// level. currentBenchLevel is not changed here.
    /// </summary>
    public void UpgradeForge()
    {
        //consume item
        if (upSlot.itemData.itemType == ItemType.Block)
        {
            upSlot.itemData.block_amount--;
            // Clearing at zero keeps a spent stack from staying in the slot with a count of 0.
            if (upSlot.itemData.block_amount <= 0)
            {
                upSlot.Clear();
            }
        }
        else
        {
            upSlot.itemData.amount--;
            if (upSlot.itemData.amount <= 0)
            {
                upSlot.Clear();
            }
        }

        //update visual
        Render();

        //update world block
        World.instance.LocalEditBlock(GlobalRuntimeValues.currentForgeLoc.x, GlobalRuntimeValues.currentForgeLoc.y, GlobalRuntimeValues.currentForgeLoc.z, GetNextBenchLevelID());

        //play sound and exit
        upgradeSound.Play();
        // Closing the inventory ends this forge session right after the world edit and sound.
        InventoryDisplayToggle.instance.Close();
    }

    //update notif
    public void CheckUpgrade()
    {
        // Both notices are hidden first, so an empty slot or an item that is not exactly the next
        // level leaves neither shown.
        upgradeDisplay.SetActive(false);
        tooPowerfulDisplay.SetActive(false);
        if (upSlot.Empty())
        {
            //bonk
            return;
        }

        ushort id = upSlot.GetData().item_id;
        // Unlisted items map to 0, which never exceeds a level from GetLevelFromBlock, so they
        // show nothing.
        int result = GetLevelOfItem(id);
        // Example at level 1: item 51 gives 2, one above, so the notice offers level 2; item 793
        // gives 3 and shows tooPowerfulDisplay; item 4 gives 1 and shows nothing.
        if (currentBenchLevel >= result)
        {
            //its their current lvl or lower...not here me want upgrades
            return;
        }
        else if (result == currentBenchLevel + 1)
        {
            upgradeDisplay.SetActive(true);
            upgradeInfo.text = "Upgrade to Level: " + result.ToString();
        }
        else
        {
            tooPowerfulDisplay.SetActive(true);
        }

        // Reached only when one of the two notices was shown.
        Render();
    }


    private void Update()
    {
        // The timer stops once it drops below zero and waits there until SimulateForge resets it.
        if (effectTimer >= 0)
        {
            effectTimer -= Time.deltaTime;
        }
        
    }

    /// <summary>
    /// One forge step: without fuel nothing happens; otherwise it may send the forge particle,
    /// tries to produce a result, redraws and rechecks fuel.
    /// </summary>
    public void SimulateForge()
    {
        if (!fuelOkay)
        {
            //not hot enough
            return;
        }

        if (effectTimer < 0)
        {
            // The forge location and effect name go to NetworkMessenger.PlayParticle; the reset to
            // 2 limits effects to one per two seconds of Update time.
            NetworkMessenger.PlayParticle(GlobalRuntimeValues.currentForgeLoc.x, GlobalRuntimeValues.currentForgeLoc.y, GlobalRuntimeValues.currentForgeLoc.z, "forge");
            effectTimer = 2;
        }

        CalculateOutput();

        Render();
        // Rechecked after CalculateOutput because LowerAmounts may have used up the last fuel,
        // which sets fuelOkay false and stops the next step.
        CheckFuelGood();
    }

    /// <summary>
    /// Only an empty hand may take the result, and it takes the whole stack; nothing can be put
    /// into the out slot.
    /// </summary>
    public void OnOutSlotClicked()
    {
        if (!InventoryCore.instance.selectionPreview.Empty())
        {
            //no :)
            return;
        }
        else
        {
            //Give it
            InventoryCore.instance.selectionPreview.SetData(outSlot.GetData());
            // Clear assigns a new empty Item, so the object just handed to selectionPreview is not
            // wiped.
            outSlot.Clear();
            InventoryCore.instance.selectionPreview.Render();
            Render();
            return;
        }
    }

    /// <summary>
    /// Handles a click on an input slot by slot state, mouse button and whether selectionPreview
    /// holds anything: left click places, picks up, merges or swaps whole stacks, while right click
    /// moves a single unit in or takes half out. Every path ends by rechecking fuel and upgrade
    /// state.
    /// </summary>
    public void OnSlotClicked(ForgeSlot clickedSlot, bool leftClick)
    {
        if (clickedSlot.Empty()) //SLOT IS EMPTY
        {
            if (leftClick) //LEFT CLICK
            {
                // Left click on an empty slot moves the whole held stack in; with nothing held it
                // does nothing.
                if (InventoryCore.instance.selectionPreview.Empty()) //You Dont have anything
                {
                    //Bonk
                }
                else //You have something
                {
                    //YOINK
                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                    clickedSlot.Render();

                    InventoryCore.instance.selectionPreview.Clear();
                    InventoryCore.instance.selectionPreview.Render();
                }
            }
            else //RIGHT CLICK
            {
                if (InventoryCore.instance.selectionPreview.Empty()) //You Dont have anything
                {
                    //Bonk
                }
                else //You have something
                {
                    // Right click on an empty slot places one unit: a new Item copies the held
                    // item's fields with its count set to 1, and the held stack loses one.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        //Create singular block thing
                        Item item = new Item(ItemType.Block);
                        item.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;

                        item.block_id = InventoryCore.instance.selectionPreview.itemData.block_id;
                        item.block_amount = 1;
                        item.max_amount = InventoryCore.instance.selectionPreview.itemData.max_amount;

                        clickedSlot.SetData(item);

                        // Cleared at zero so an empty stack is not left in the hand.
                        InventoryCore.instance.selectionPreview.itemData.block_amount--;
                        if (InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
                        {
                            InventoryCore.instance.selectionPreview.Clear();
                        }

                        clickedSlot.Render();
                        InventoryCore.instance.selectionPreview.Render();
                    }
                    else
                    {
                        //Create single item thing
                        Item item = new Item(ItemType.Thing);
                        item.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
                        item.durability_current = InventoryCore.instance.selectionPreview.itemData.durability_current;
                        item.durability_original = InventoryCore.instance.selectionPreview.itemData.durability_original;
                        item.amount = 1;
                        item.stackable = InventoryCore.instance.selectionPreview.itemData.stackable;
                        item.max_stack_size = InventoryCore.instance.selectionPreview.itemData.max_stack_size;
                        item.typepower_wood = InventoryCore.instance.selectionPreview.itemData.typepower_wood;
                        item.typepower_stone = InventoryCore.instance.selectionPreview.itemData.typepower_stone;
                        item.typepower_soil = InventoryCore.instance.selectionPreview.itemData.typepower_soil;
                        item.typepower_other = InventoryCore.instance.selectionPreview.itemData.typepower_other;
                        item.visuals_id_top = InventoryCore.instance.selectionPreview.itemData.visuals_id_top;
                        item.visuals_id_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_id_bottom;
                        item.visuals_color_top = InventoryCore.instance.selectionPreview.itemData.visuals_color_top;
                        item.visuals_color_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_color_bottom;

                        clickedSlot.SetData(item);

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
        else //SLOT IS FULL
        {
            if (leftClick) //LEFT CLICK
            {
                // Left click with an empty hand picks up the whole slot.
                if (InventoryCore.instance.selectionPreview.Empty()) //You Dont have anything
                {
                    //quickswap
                    InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                    clickedSlot.Clear();

                    clickedSlot.Render();
                    InventoryCore.instance.selectionPreview.Render();
                }
                else //You have something
                {
                    // Holding a block: a matching block that can stack is merged with
                    // Block_AbsorbFromStack, and every other case swaps slot and hand.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block) 
                    { 
                        //your holding a block, interactions are more complicated
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            //they are holding a block
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                //your holding the same thing
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    //they can stack
                                    clickedSlot.itemData.Block_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                                else
                                {
                                    //No stacking so swap items
                                    Item slotItem = clickedSlot.GetData();
                                    clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                    InventoryCore.instance.selectionPreview.SetData(slotItem);
                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                            }
                            else
                            {
                                //Not the same item
                                Item slotItem = clickedSlot.GetData();
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(slotItem);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            //they arnt holding a block
                            Item slotItem = clickedSlot.GetData();
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(slotItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        // Holding an item: a matching item that can stack merges with
                        // Thing_AbsorbFromStack, a matching item that can't stack stays put, and
                        // anything else is swapped.
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            //they are holding a item
                            if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                //your holding the same thing
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    //they can stack
                                    clickedSlot.itemData.Thing_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                                else
                                {
                                    //they cant stack, no need to swap though
                                }
                            }
                            else
                            {
                                //Not the same item
                                Item slotItem = clickedSlot.GetData();
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(slotItem);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            //they arnt holding an item
                            Item slotItem = clickedSlot.GetData();
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(slotItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
            }  
            else
            {
                //RIGHT CLICK
                if (InventoryCore.instance.selectionPreview.Empty()) //You Dont have anything
                {
                    // Right click with an empty hand takes half; a block stack of 1 is taken
                    // whole.
                    if (clickedSlot.itemData.itemType == ItemType.Block)
                    {
                        //Block Half Picker
                        if (clickedSlot.itemData.block_amount <= 1)
                        {
                            //If 1 or less then just take all
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                        else
                        {
                            Item takenBlock = new Item(ItemType.Block);
                            takenBlock.item_id = clickedSlot.itemData.item_id;
                            takenBlock.block_id = clickedSlot.itemData.block_id;
                            // Integer division rounds down: 7 blocks give 3 to the hand and leave
                            // 4 in the slot; the slot keeps at least 1 since the amount here is at
                            // least 2.
                            takenBlock.block_amount = (ushort)(clickedSlot.itemData.block_amount / 2);
                            takenBlock.max_amount = clickedSlot.itemData.max_amount;

                            clickedSlot.itemData.block_amount -= takenBlock.block_amount;

                            InventoryCore.instance.selectionPreview.SetData(takenBlock);

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        //Item Half Picker
                        if (clickedSlot.itemData.stackable)
                        {
                            //can be stacked

                            if (clickedSlot.itemData.amount <= 1)
                            {
                                InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                                clickedSlot.Clear();

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                            else
                            {
                                Item takenItem = new Item(ItemType.Thing);
                                takenItem.item_id = clickedSlot.itemData.item_id;
                                takenItem.durability_current = clickedSlot.itemData.durability_current;
                                takenItem.durability_original = clickedSlot.itemData.durability_original;
                                // Same split as for blocks: an amount of 5 gives 2 to the hand and
                                // leaves 3.
                                takenItem.amount = (clickedSlot.itemData.amount / 2);
                                takenItem.stackable = clickedSlot.itemData.stackable;
                                takenItem.max_stack_size = clickedSlot.itemData.max_stack_size;
                                takenItem.typepower_wood = clickedSlot.itemData.typepower_wood;
                                takenItem.typepower_stone = clickedSlot.itemData.typepower_stone;
                                takenItem.typepower_soil = clickedSlot.itemData.typepower_soil;
                                takenItem.typepower_other = clickedSlot.itemData.typepower_other;
                                takenItem.visuals_id_top = clickedSlot.itemData.visuals_id_top;
                                takenItem.visuals_id_bottom = clickedSlot.itemData.visuals_id_bottom;
                                takenItem.visuals_color_top = clickedSlot.itemData.visuals_color_top;
                                takenItem.visuals_color_bottom = clickedSlot.itemData.visuals_color_bottom;

                                clickedSlot.itemData.amount -= takenItem.amount;

                                InventoryCore.instance.selectionPreview.SetData(takenItem);

                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            //cant be stacked
                            InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
                            clickedSlot.Clear();

                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
                else //You have something
                {
                    // Right click while holding something moves one unit into a matching stack
                    // that can stack; unlike left click, a matching block that can't stack is left
                    // as is, and all other cases swap.
                    if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
                    {
                        //your holding a block, interactions are more complicated
                        if (clickedSlot.itemData.itemType == ItemType.Block)
                        {
                            //they are holding a block
                            if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                //your holding the same thing
                                if (clickedSlot.itemData.Block_CanStack())
                                {
                                    //they can stack
                                    clickedSlot.itemData.block_amount += 1; //BLOCK AMOUNT NOT ITEM AMOUNT
                                    // The hand loses the unit just added to the slot and is
                                    // cleared when it reaches 0.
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
                                    //No stacking so bonk you
                                }
                            }
                            else
                            {
                                //Not the same item
                                Item slotItem = clickedSlot.GetData();
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(slotItem);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            //they arnt holding a block
                            Item slotItem = clickedSlot.GetData();
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(slotItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                    else
                    {
                        if (clickedSlot.itemData.itemType == ItemType.Thing)
                        {
                            //they are holding a item
                            if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
                            {
                                //your holding the same thing
                                if (clickedSlot.itemData.Thing_CanStack())
                                {
                                    //they can stack
                                    clickedSlot.itemData.amount += 1;
                                    // One unit moves from hand to slot, through amount rather than
                                    // block_amount.
                                    InventoryCore.instance.selectionPreview.itemData.amount -= 1;

                                    if (InventoryCore.instance.selectionPreview.itemData.amount <= 0)
                                    {
                                        InventoryCore.instance.selectionPreview.Clear();
                                    }

                                    clickedSlot.Render();
                                    InventoryCore.instance.selectionPreview.Render();
                                }
                                else
                                {
                                    //they cant stack, no need to swap though
                                }
                            }
                            else
                            {
                                //Not the same item
                                Item slotItem = clickedSlot.GetData();
                                clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                                InventoryCore.instance.selectionPreview.SetData(slotItem);
                                clickedSlot.Render();
                                InventoryCore.instance.selectionPreview.Render();
                            }
                        }
                        else
                        {
                            //they arnt holding an item
                            Item slotItem = clickedSlot.GetData();
                            clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
                            InventoryCore.instance.selectionPreview.SetData(slotItem);
                            clickedSlot.Render();
                            InventoryCore.instance.selectionPreview.Render();
                        }
                    }
                }
            }
        }


        // Run after every branch because a click may have changed bottomSlot or upSlot.
        CheckFuelGood();
        CheckUpgrade();
    }

    /// <summary>
    /// Redraws all four slots from their data; data changes are not shown until a Render call.
    /// </summary>
    public void Render()
    {
        upSlot.Render();
        topSlot.Render();
        bottomSlot.Render();
        outSlot.Render();
    }

    /// <summary>
    /// Moves every non-empty slot, the result slot included, into the player's inventory.
    /// </summary>
    public void CheckSelected()
    {
        RunCheckOnSlot(upSlot);
        RunCheckOnSlot(topSlot);
        RunCheckOnSlot(bottomSlot);
        RunCheckOnSlot(outSlot);
    }

    private void RunCheckOnSlot(ForgeSlot slot)
    {
        // Empty slots are skipped, so no pop sound plays for them.
        if (slot.itemData.itemType == ItemType.Empty)
        {
            return;
        }

        //add to inv and clear OR bonk
        InventoryCore.instance.AddItemToInventory(slot.itemData);
        AudioManager.Play("collection-pop", PlayerRef.transform.position);

        // The slot is cleared after the inventory call in every case.
        slot.Clear();

        slot.Render();
        // Emptying bottomSlot or upSlot changes fuel and upgrade state, so both are refreshed
        // after each slot.
        CheckFuelGood();
        CheckUpgrade();
    }

    /// <summary>
    /// Same steps for the result slot, whose type is ForgeOutSlot rather than ForgeSlot.
    /// </summary>
    private void RunCheckOnSlot(ForgeOutSlot slot)
    {
        if (slot.itemData.itemType == ItemType.Empty)
        {
            return;
        }

        //add to inv and clear OR bonk
        InventoryCore.instance.AddItemToInventory(slot.itemData);
        AudioManager.Play("collection-pop", PlayerRef.transform.position);
        slot.Clear();
        slot.Render();
        CheckFuelGood();
        CheckUpgrade();
    }

    /// <summary>
    /// Filled by Start from OutputCore.GenerateOutputs and scanned in list order by
    /// CalculateOutput.
    /// </summary>
    private List<Output> outputs = new List<Output>();

    private void CheckFuelGood()
    {
        // Only bottomSlot decides fuel; an empty slot is tested by the item_id of its empty Item.
        fuelOkay = ForgeFuelList.isFuel(bottomSlot.itemData.item_id);
        fuelGood.gameObject.SetActive(fuelOkay);
        fuelBad.gameObject.SetActive(!fuelOkay);
    }

    /// <summary>
    /// Needs both top and bottom slots filled. Every entry whose inputCase equals the top item id
    /// read before the loop and whose reqlevel is at most currentBenchLevel is tried in list order;
    /// each success adds one result unit and calls LowerAmounts.
    /// </summary>
    private void CalculateOutput()
    { 
        //If slots are empty return
        if (topSlot.Empty() || bottomSlot.Empty())
        {
            return;
        }

        ushort topID = topSlot.itemData.item_id;

        //Search through to find possible outputs
        foreach(Output output in outputs)
        {
            // Example: at bench level 2 an entry with reqlevel 3 is skipped even when its input
            // matches.
            if (output.inputCase == topID && output.reqlevel <= currentBenchLevel)
            {
                //Continue
                Debug.Log("Output Found: " + output.name);
                if (outSlot.Empty())
                {
                    // GetResult hands over a new copy, so the Output entry stays as generated.
                    outSlot.SetData(output.GetResult());
                    LowerAmounts();
                }
                else if (!outSlot.itemData.Full())
                {
                    // A result stack that is already Full gets nothing and costs nothing. A
                    // matching id grows by one unit, not by the result's own amount; a different
                    // id ends the whole scan.
                    if (output.GetResult().item_id == outSlot.itemData.item_id)
                    {
                        //adding to stack
                        if (outSlot.itemData.itemType == ItemType.Block)
                        {
                            outSlot.itemData.block_amount++;
                            LowerAmounts();
                        }
                        else
                        {
                            outSlot.itemData.amount++;
                            LowerAmounts();
                        }
                    }
                    else
                    {
                        //bonk
                        return;
                    }
                }
            }
        }   
    }

    /// <summary>
    /// Spends the inputs for one result: the top slot loses one unit, and the fuel slot loses one
    /// with a chance of 1 in fuelPower.
    /// </summary>
    private void LowerAmounts()
    {
        //Lower TOP amount
        if(!topSlot.Empty())
        {
            if (topSlot.itemData.itemType == ItemType.Block)
            {
                topSlot.itemData.block_amount--;
                if (topSlot.itemData.block_amount <= 0)
                {
                    topSlot.Clear();
                }
            }
            else
            {
                topSlot.itemData.amount--;
                if (topSlot.itemData.amount <= 0)
                {
                    topSlot.Clear();
                }
            }
        }

        //Lower BOTTOM chance
        if (Random.Range(0, ForgeFuelList.fuelPower(bottomSlot.itemData.item_id)) == 0)
        {
            if (!bottomSlot.Empty())
            {
                if (bottomSlot.itemData.itemType == ItemType.Block)
                {
                    bottomSlot.itemData.block_amount--;
                    if (bottomSlot.itemData.block_amount <= 0)
                    {
                        bottomSlot.Clear();
                        return;
                    }
                }
                else
                {
                    bottomSlot.itemData.amount--;
                    if (bottomSlot.itemData.amount <= 0)
                    {
                        bottomSlot.Clear();
                    }
                }
            }
        }
    }


    //MATS FOR UPGRADES
    public int GetLevelOfItem(ushort id)
    {
        // Maps an upgrade material's item id to the level it leads to; unlisted ids give 0.
        switch (id)
        {
            case 4:
                return 1;
            case 51:
                return 2;
            case 793:
                return 3;
            case 876:
                return 4;
            default:
                return 0; //Never
        }
    }

    public int GetLevelFromBlock(ushort blockID)
    {
        // Maps a placed forge block id to its bench level; unlisted ids give 0.
        switch (blockID)
        {
            case 80:
                return 1;
            case 260:
                return 2;
            case 771:
                return 3;
            case 892:
                return 4;
            default:
                return 0; //Never
        }
    }

    public ushort GetNextBenchLevelID()
    {
        // Returns the block id that GetLevelFromBlock maps to the level after currentBenchLevel: 1
        // gives 260 (level 2), 2 gives 771 (level 3), 3 gives 892 (level 4). Levels 0 and 4 give
        // 0.
        switch (currentBenchLevel)
        {
            case 1:
                return 260;
            case 2:
                return 771;
            case 3:
                return 892;
            default:
                return 0; //Never
        }
    }
}
