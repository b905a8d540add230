/*
 * Builds the hotbar from clones of a slot prefab, where hotbar slot i mirrors inventory slot i. It
 * keeps a selected index that the mouse wheel, bracket keys, remote scroll flags or number keys
 * move. Render moves the highlight, redraws every copy, publishes the selected block ID and
 * refreshes the tip over the selection. Using and wearing items act on the source inventory slot
 * and then render it, and the copies pick that up through their renderCount check.
 */
using System.Collections.Generic;
using UnityEngine;

public class HotbarCore : MonoBehaviour
{
    public static HotbarCore instance;

    public int slotCount = 0;

    List<CopySlot> slots = new List<CopySlot>();
    public GameObject slotPrefab;
    public Transform parentUIObject;

    int indexPointer = 0;

    public Transform selectionHighlight;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        for (int i = 0; i < slotCount; i++)
        {
            Transform newSlot = Instantiate(slotPrefab, slotPrefab.transform.position, slotPrefab.transform.rotation).transform;
            newSlot.SetParent(parentUIObject);
            newSlot.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            newSlot.gameObject.name = "Hot Slot: " + i;
            // Hotbar index i reads InventoryCore slot i, so slotCount must not exceed the
            // inventory's slot count.
            newSlot.GetComponent<CopySlot>().copySlotID = i;
            slots.Add(newSlot.GetComponent<CopySlot>());
        }

        // Selection starts on the last slot, which is the one key 1 selects.
        indexPointer = slots.Count - 1;

        // The template object is destroyed after cloning, so it cannot be instantiated again
        // later.
        Destroy(slotPrefab);

        Invoke("Render", 0.1f);
    }

    private void Update()
    {
        //Mouse Wheel
        if ((Cursor.visible == true) && !(GlobalRuntimeValues.isRemoteControlled == true))
        {
            // Input is ignored while the cursor is visible, unless the game is remote controlled.
            return;
        }

        if (ScrollUp())
        {
            // Wraps around: with 9 slots, index 8 plus one becomes 9 and resets to 0.
            indexPointer++;
            if (indexPointer < 0)
            {
                indexPointer = slots.Count - 1;
            }
            if (indexPointer > slots.Count - 1)
            {
                indexPointer = 0;
            }
            Render();
        }
        else if (ScrollDown())
        {
            // With index 0, one step down gives -1, which wraps to the last slot.
            indexPointer--;
            if (indexPointer < 0)
            {
                indexPointer = slots.Count - 1;
            }
            if (indexPointer > slots.Count - 1)
            {
                indexPointer = 0;
            }
            Render();
        }

        //Number Keys
        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            // Keys map in reverse: key n selects index 9 - n, so key 1 picks index 8 and key 9
            // picks index 0, which needs at least nine slots. Keys are checked after scrolling, so
            // a key pressed in the same frame decides the final index.
            indexPointer = 8;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            indexPointer = 7;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha3))
        {
            indexPointer = 6;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            indexPointer = 5;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha5))
        {
            indexPointer = 4;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha6))
        {
            indexPointer = 3;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha7))
        {
            indexPointer = 2;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha8))
        {
            indexPointer = 1;
            Render();
        }
        if (Input.GetKeyDown(KeyCode.Alpha9))
        {
            indexPointer = 0;
            Render();
        }
    }

    void RenderRelativeSlot(int index)
    {
        InventoryCore.instance.slots[index].Render();
    }

    public void Render()
    {
        selectionHighlight.position = slots[indexPointer].gameObject.transform.position;

        foreach (CopySlot s in slots)
        {
            s.Render();
        }
        UpdateSell();

        // SetPos restarts the tip's display timer, and SetTip then hides it again if the selection
        // is empty.
        FindObjectOfType<TipBob>().SetPos(slots[indexPointer].gameObject.transform.position);
        FindObjectOfType<TipBob>().SetTip(GetSelectedData());
    }

    public void UpdateSell()
    {
        // Non-block selections publish 0.
        GlobalRuntimeValues.selectedBlockID = (ushort)GetSelectedID();
    }

    public Item GetSelectedData()
    {
        return slots[indexPointer].GetData();
    }

    public int GetSelectedID()
    {
        // Reads the copy's cached itemData, which can lag behind the live inventory slot until the
        // copy next mirrors it.
        if (slots[indexPointer].itemData.itemType != ItemType.Block)
        {
            return 0;
        }

        return slots[indexPointer].itemData.block_id;
    }

    public int GetSelectedDamage()
    {
        // Things deal their typepower_other value; blocks and an empty selection deal 1.
        if (slots[indexPointer].itemData.itemType == ItemType.Thing)
        {
            return slots[indexPointer].itemData.typepower_other;
        }
        else
        {
            return 1;
        }
    }

    public Item PopSelectedData()
    {
        // The item is taken before the source slot is cleared and rendered.
        Item output = slots[indexPointer].GetData();
        slots[indexPointer].ClearIdol();
        RenderRelativeSlot(indexPointer);
        return output;
    }

    public bool SelectedEmpty()
    {
        return slots[indexPointer].GetData().itemType == ItemType.Empty;
    }

    public void UseItem()
    {
        // One use removes one from the stack, and reaching zero empties the slot. A Thing emptied
        // here is Empty by the block check below, so one call never spends twice.
        if (slots[indexPointer].GetData().itemType == ItemType.Thing)
        {
            slots[indexPointer].GetData().amount--;
            if (slots[indexPointer].GetData().amount <= 0)
            {
                slots[indexPointer].ClearIdol();
            }
            RenderRelativeSlot(indexPointer);
        }
        if (slots[indexPointer].GetData().itemType == ItemType.Block)
        {
            slots[indexPointer].GetData().block_amount--;
            if (slots[indexPointer].GetData().block_amount <= 0)
            {
                slots[indexPointer].ClearIdol();
            }
            RenderRelativeSlot(indexPointer);
        }
    }

    public void DamageItem(int amount)
    {
        // Applies single points of wear one at a time; zero or negative amounts do nothing.
        for (int a = 0; a < amount; a++)
        {
            DamageItem();
        }
    }

    public void DamageItem()
    {
        if (slots[indexPointer].GetData().itemType == ItemType.Thing)
        {
            // Things without original durability never wear.
            if (slots[indexPointer].GetData().durability_original != 0)
            {
                slots[indexPointer].GetData().durability_current--;
                if (slots[indexPointer].GetData().durability_current <= 0)
                {
                    // A worn-out item costs one from the stack, and the next one starts at full
                    // durability; e.g. 3 items at 1 of 10 become 2 items at 10 of 10. Wearing out
                    // the last one clears the slot and plays a break sound at the player.
                    slots[indexPointer].GetData().amount--;
                    if (slots[indexPointer].GetData().amount <= 0)
                    {
                        slots[indexPointer].ClearIdol();
                        NetworkMessenger.PlaySound(PlayerRef.transform.position, "break");
                    }
                    else
                    {
                        slots[indexPointer].GetData().durability_current = slots[indexPointer].GetData().durability_original;
                    }
                }
                RenderRelativeSlot(indexPointer);
            }
        }
    }

    bool ScrollUp()
    {
        if (GlobalRuntimeValues.isRemoteControlled == false)
        {
            // Locally the left bracket or an upward wheel scrolls up; under remote control the
            // ScrollP flag decides.
            return Input.GetKeyDown(KeyCode.LeftBracket) || Input.GetAxis("Mouse ScrollWheel") > 0;
        }
        else
        {
            return RemoteRecv.ScrollP;
        }
    }

    bool ScrollDown()
    {
        if (GlobalRuntimeValues.isRemoteControlled == false)
        {
            return Input.GetKeyDown(KeyCode.RightBracket) || Input.GetAxis("Mouse ScrollWheel") < 0;
        }
        else
        {
            return RemoteRecv.ScrollN;
        }
    }
}
