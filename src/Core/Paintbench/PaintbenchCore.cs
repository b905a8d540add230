/*
 * Runs a paint bench UI with one input slot and a row of output slots, which Start clones from a
 * prefab. Clicks on the input slot trade items with InventoryCore's selectionPreview under
 * pick-up, place, split, stack and swap rules. Every click then reruns CalculateDyedResults, which
 * fills the output slots with copies of each DyedResult whose inputCase equals the input's
 * item_id. Taking an output moves that item to selectionPreview and empties the input slot. Slots
 * reach this component through the static instance set in Awake. Results appear only after Start
 * has built outslots and loaded the DyedResult list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PaintbenchCore : MonoBehaviour
{
	/// <summary>
	/// Slot components call back through this field; a second PaintbenchCore would replace it.
	/// </summary>
	public static PaintbenchCore instance;
	/// <summary>
	/// Must be at least the largest number of DyedResults sharing one inputCase, because
	/// CalculateDyedResults fills one output slot per match.
	/// </summary>
	public int slotCount;
	public GameObject outslotPrefab;
	public Transform parentUIObject;
	public PaintbenchSlot inSlot;
	public List<PaintbenchOutslot> outslots = new List<PaintbenchOutslot>();
	/// <summary>
	/// Empty until Start fills it, so a calculation run before then finds no matches.
	/// </summary>
	List<DyedResult> DyedResults = new List<DyedResult>();
	void Awake()
	{
		instance = this;
	}
	void Start()
	{
		// Loads the results before the slots exist, so the list is in place for the first click.
		DyedResults = DyedResultCore.GenerateDyedResults();
		for (int a = 0; a < slotCount; a++)
		{
			Transform newOutSlot = GameObject.Instantiate(outslotPrefab, outslotPrefab.transform.position, outslotPrefab.transform.rotation).transform;
			// SetParent keeps world position by default, which alters local scale, so the next
			// line resets scale to 1.
			newOutSlot.SetParent(parentUIObject);
			newOutSlot.localScale = new Vector3(1,1,1);
			// Gives each clone an indexed name, for example "OSlot: 0", "OSlot: 1".
			newOutSlot.gameObject.name = "OSlot: " + a;
			// Gives each clone a fresh empty Item, whatever item data the prefab carried.
			newOutSlot.GetComponent<PaintbenchOutslot>().Clear();
			outslots.Add(newOutSlot.GetComponent<PaintbenchOutslot>());
		}
		// The template is removed once all clones exist; no further slots can be made from it.
		Destroy(outslotPrefab);
		// Invoke looks the method up by name, so this string must stay in step with Render.
		Invoke("Render", 0.1f);
	}
	/// <summary>
	/// Clears every output, then for each DyedResult whose inputCase equals the input's item_id,
	/// writes a copy into the next free output slot with the input's block_amount. For example, an
	/// input of 12 units with item_id 4 produces one 12-unit output per matching entry.
	/// </summary>
	public void CalculateDyedResults()
	{
		for (int a = 0; a < outslots.Count; a++)
		{
			// Clears first so results left from a previous input do not linger.
			outslots[a].Clear();
		}
		if (inSlot.Empty())
		{
			Render();
			// With nothing in the input, the already-cleared outputs are just redrawn.
			return;
		}
		// Matching uses item_id, not block_id.
		ushort inCase = inSlot.GetData().item_id;
		int outCount = 0;
		foreach(DyedResult rwa in DyedResults)
		{
			if (rwa.inputCase == inCase)
			{
				Debug.Log("DyedResult Found: " + rwa.name);
				// GetOutput returns a new Item, so the amount written on the next line does not
				// touch the shared template.
				outslots[outCount].SetData(rwa.GetOutput());
				outslots[outCount].itemData.block_amount = inSlot.itemData.block_amount;
				// outCount advances only on a match, so results pack into the leading slots in
				// list order.
				outCount++;
			}
		}
		Render();
	}
	/// <summary>
	/// Moves a chosen output into selectionPreview and consumes the whole input stack. Because the
	/// output already carries the input's count, 12 units in gives 12 units out.
	/// </summary>
	public void OnOutSlotClicked(PaintbenchOutslot clickedSlot)
	{
		// Refuses while the cursor holds something, so a held item is never overwritten.
		if (!InventoryCore.instance.selectionPreview.Empty())
		{
			return;
		}
		if (clickedSlot.Empty())
		{
			return;
		}
		// Hands over the slot's own Item object. The Clear calls below give the slot a new empty
		// Item, so the two stop sharing it.
		InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
		for (int a = 0; a < outslots.Count; a++)
		{
			outslots[a].Clear();
		}
		// Empties the input, which is what consumes the dyed stack.
		inSlot.Clear();
		InventoryCore.instance.selectionPreview.Render();
		Render();
		// With the input now empty, this just clears and redraws the outputs again.
		CalculateDyedResults();
	}
	/// <summary>
	/// Handles a click on the input slot, branching on empty or occupied slot, left or right
	/// button, what selectionPreview holds, and Block versus Thing. Every branch falls through to
	/// CalculateDyedResults at the end.
	/// </summary>
	public void OnSlotClicked(PaintbenchSlot clickedSlot,bool leftClick)
	{
		/// Clicking on an Empty Slot
		if (clickedSlot.Empty())
		{
			/// Left Click
			if (leftClick)
			{
				// A left click on an empty slot places the whole held stack and empties the
				// cursor; with nothing held, nothing happens.
				if (!InventoryCore.instance.selectionPreview.Empty())
				{
					clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
					clickedSlot.Render();
					InventoryCore.instance.selectionPreview.Clear();
					InventoryCore.instance.selectionPreview.Render();
				}
			}
			else	/// Right Click
			{
				/// Selection Preview has data
				if (!InventoryCore.instance.selectionPreview.Empty())
				{
					// A right click on an empty slot places one unit of the held item.
					if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
					{
						// The placed block copies only item_id, block_id and max_amount, with
						// block_amount set to 1.
						Item newItem = new Item(ItemType.Block);
						newItem.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
						newItem.block_id = InventoryCore.instance.selectionPreview.itemData.block_id;
						newItem.block_amount = 1;
						newItem.max_amount = InventoryCore.instance.selectionPreview.itemData.max_amount;
						clickedSlot.SetData(newItem);
						// For example, holding 5 leaves 4 in hand and 1 in the slot; holding 1
						// empties the cursor.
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
						// The placed Thing copies the listed Thing fields with amount 1, whether
						// or not the held item is stackable.
						Item newItem = new Item(ItemType.Thing);
						newItem.item_id = InventoryCore.instance.selectionPreview.itemData.item_id;
						newItem.durability_current = InventoryCore.instance.selectionPreview.itemData.durability_current;
						newItem.durability_original = InventoryCore.instance.selectionPreview.itemData.durability_original;
						newItem.amount = 1;
						newItem.stackable = InventoryCore.instance.selectionPreview.itemData.stackable;
						newItem.max_stack_size = InventoryCore.instance.selectionPreview.itemData.max_stack_size;
						newItem.typepower_wood = InventoryCore.instance.selectionPreview.itemData.typepower_wood;
						newItem.typepower_stone = InventoryCore.instance.selectionPreview.itemData.typepower_stone;
						newItem.typepower_soil = InventoryCore.instance.selectionPreview.itemData.typepower_soil;
						newItem.typepower_other = InventoryCore.instance.selectionPreview.itemData.typepower_other;
						newItem.visuals_id_top = InventoryCore.instance.selectionPreview.itemData.visuals_id_top;
						newItem.visuals_id_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_id_bottom;
						newItem.visuals_color_top = InventoryCore.instance.selectionPreview.itemData.visuals_color_top;
						newItem.visuals_color_bottom = InventoryCore.instance.selectionPreview.itemData.visuals_color_bottom;
						clickedSlot.SetData(newItem);
						// Same countdown as the block case: at 0 the cursor is cleared.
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
		else
		{
			if (leftClick)
			{
				/// Selection Preview is empty
				if (InventoryCore.instance.selectionPreview.Empty())
				{
					// A left click with an empty cursor picks up the whole slot stack.
					InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
					clickedSlot.Clear();
					clickedSlot.Render();
					InventoryCore.instance.selectionPreview.Render();
				}
				else
				{
					/// Selection Preview is a Block
					if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
					{
						/// Clicked Slot is a Block
						if (clickedSlot.itemData.itemType == ItemType.Block)
						{
							/// Block is the same type
							if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
							{
								/// Block Stack is under the Limit
								if (clickedSlot.itemData.Block_CanStack())
								{
									// Runs only when the blocks are equal and the slot can stack.
									// How many units move is decided by Block_AbsorbFromStack;
									// both views are then redrawn.
									clickedSlot.itemData.Block_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
									clickedSlot.Render();
									InventoryCore.instance.selectionPreview.Render();
								}
								else
								{
									// If a same-block slot can take no more, the held stack and
									// the slot stack trade places.
									Item newItem = clickedSlot.GetData();
									clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
									InventoryCore.instance.selectionPreview.SetData(newItem);
									clickedSlot.Render();
									InventoryCore.instance.selectionPreview.Render();
								}
							}
							/// Block is NOT the same type
							else
							{
								// Different blocks swap places.
								Item newItem = clickedSlot.GetData();
								clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
								InventoryCore.instance.selectionPreview.SetData(newItem);
								clickedSlot.Render();
								InventoryCore.instance.selectionPreview.Render();
							}
						}
						else
						{
							// A held block over a Thing also swaps.
							Item newItem = clickedSlot.GetData();
							clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
						
					}
					/// Selection Preview is a Thing
					else
					{
						/// Clicked Slot is a Thing
						if (clickedSlot.itemData.itemType == ItemType.Thing)
						{
							/// Thing is the same
							if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
							{
								/// Thing Stack is under the Limit
								if (clickedSlot.itemData.Thing_CanStack())
								{
									// If an equal Thing cannot stack, nothing changes here, unlike
									// the block case, which swaps.
									clickedSlot.itemData.Thing_AbsorbFromStack(InventoryCore.instance.selectionPreview.itemData);
									clickedSlot.Render();
									InventoryCore.instance.selectionPreview.Render();
								}
							}
							else
							{
								// Unequal Things swap.
								Item newItem = clickedSlot.GetData();
								clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
								InventoryCore.instance.selectionPreview.SetData(newItem);
								clickedSlot.Render();
								InventoryCore.instance.selectionPreview.Render();
							}
						}
						else
						{
							// A held Thing over a block swaps.
							Item newItem = clickedSlot.GetData();
							clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
					}	
				}
			}
			else
			{
				/// Selection Preview is empty
				if (InventoryCore.instance.selectionPreview.Empty())
				{
					/// Clicked Slot is a block
					if (clickedSlot.itemData.itemType == ItemType.Block)
					{
						// A right click with an empty cursor on a block of 1 or fewer takes it
						// whole, since there is nothing to split.
						if (clickedSlot.itemData.block_amount <= 1)
						{
							InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
							clickedSlot.Clear();
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
						else
						{
							Item newItem = new Item(ItemType.Block);
							newItem.item_id = clickedSlot.itemData.item_id;
							newItem.block_id = clickedSlot.itemData.block_id;
							// Integer division takes the smaller half: a slot of 7 gives 3 to the
							// cursor and keeps 4.
							newItem.block_amount = (ushort)(clickedSlot.itemData.block_amount / 2);
							newItem.max_amount = clickedSlot.itemData.max_amount;
							clickedSlot.itemData.block_amount -= newItem.block_amount;
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
					}
					/// Clicked Slot is a stackable Thing
					else if (clickedSlot.itemData.stackable)
					{
						// A stackable Thing with 1 or fewer is taken whole, like a single block.
						if (clickedSlot.itemData.amount <= 1)
						{
							InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
							clickedSlot.Clear();
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
						else
						{
							Item newItem = new Item(ItemType.Thing);
							newItem.item_id = clickedSlot.itemData.item_id;
							newItem.durability_current = clickedSlot.itemData.durability_current;
							newItem.durability_original = clickedSlot.itemData.durability_original;
							// Same split as blocks: an amount of 9 gives 4 to the cursor and
							// leaves 5.
							newItem.amount = clickedSlot.itemData.amount / 2;
							newItem.stackable = clickedSlot.itemData.stackable;
							newItem.max_stack_size = clickedSlot.itemData.max_stack_size;
							newItem.typepower_wood = clickedSlot.itemData.typepower_wood;
							newItem.typepower_stone = clickedSlot.itemData.typepower_stone;
							newItem.typepower_soil = clickedSlot.itemData.typepower_soil;
							newItem.typepower_other = clickedSlot.itemData.typepower_other;
							newItem.visuals_id_top = clickedSlot.itemData.visuals_id_top;
							newItem.visuals_id_bottom = clickedSlot.itemData.visuals_id_bottom;
							newItem.visuals_color_top = clickedSlot.itemData.visuals_color_top;
							newItem.visuals_color_bottom = clickedSlot.itemData.visuals_color_bottom;
							clickedSlot.itemData.amount -= newItem.amount;
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
					}
					/// Clicked Slot is a non stackable thing
					else
					{
						// A non-stackable Thing is never split; the whole item moves to the
						// cursor.
						InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
						clickedSlot.Clear();
						clickedSlot.Render();
						InventoryCore.instance.selectionPreview.Render();
					}
				}
				else
				{
					/// Selection Preview is a Block
					if (InventoryCore.instance.selectionPreview.itemData.itemType == ItemType.Block)
					{
						/// Clicked Slot is a Block
						if (clickedSlot.itemData.itemType == ItemType.Block)
						{
							/// Block Type is the same
							if (clickedSlot.itemData.Block_EqualTo(InventoryCore.instance.selectionPreview.itemData))
							{
								/// Block Stack is under the limit
								if (clickedSlot.itemData.Block_CanStack())
								{
									// Moves one unit from cursor to slot. For example, holding 3
									// over a slot of 5 gives a slot of 6 and 2 in hand. If the
									// slot cannot stack, nothing happens.
									clickedSlot.itemData.block_amount++;
									InventoryCore.instance.selectionPreview.itemData.block_amount -= 1;
									if (InventoryCore.instance.selectionPreview.itemData.block_amount <= 0)
									{
										InventoryCore.instance.selectionPreview.Clear();
									}
									clickedSlot.Render();
									InventoryCore.instance.selectionPreview.Render();
								}
							}
							/// Block Type is NOT the same
							else
							{
								// Different blocks swap even on a right click.
								Item newItem = clickedSlot.GetData();
								clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
								InventoryCore.instance.selectionPreview.SetData(newItem);
								clickedSlot.Render();
								InventoryCore.instance.selectionPreview.Render();
							}
						}
						/// Clicked Slot is a Thing
						else
						{
							// A held block over a Thing swaps.
							Item newItem = clickedSlot.GetData();
							clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
						
					}
					/// Selection Preview is a Thing
					else
					{
						/// Clicked Slot is a Thing
						if (clickedSlot.itemData.itemType == ItemType.Thing)
						{
							/// Thing Item Equal
							if (clickedSlot.itemData.Thing_EqualTo(InventoryCore.instance.selectionPreview.itemData))
							{
								/// Thing Stack is under the Limit
								if (clickedSlot.itemData.Thing_CanStack())
								{
									// Moves one unit, as with blocks; the cursor is cleared when
									// it reaches 0.
									clickedSlot.itemData.amount++;
									InventoryCore.instance.selectionPreview.itemData.amount -= 1;
									if (InventoryCore.instance.selectionPreview.itemData.amount <= 0)
									{
										InventoryCore.instance.selectionPreview.Clear();
									}
									clickedSlot.Render();
									InventoryCore.instance.selectionPreview.Render();
								}
							}
							/// Thing Item is NOT Equal
							else
							{
								// Unequal Things swap.
								Item newItem = clickedSlot.GetData();
								clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
								InventoryCore.instance.selectionPreview.SetData(newItem);
								clickedSlot.Render();
								InventoryCore.instance.selectionPreview.Render();
							}
						}
						/// Clicked Slot is a Block
						else
						{
							// A held Thing over a block swaps.
							Item newItem = clickedSlot.GetData();
							clickedSlot.SetData(InventoryCore.instance.selectionPreview.GetData());
							InventoryCore.instance.selectionPreview.SetData(newItem);
							clickedSlot.Render();
							InventoryCore.instance.selectionPreview.Render();
						}
					}	
				}
			}
		}
		// Reached after every branch, including those that changed nothing, so the outputs always
		// reflect the current input.
		CalculateDyedResults();
	}
	/// <summary>
	/// Redraws every output slot, then the input slot.
	/// </summary>
	public void Render()
	{
		for (int a = 0; a < outslots.Count; a++)
		{
			outslots[a].Render();
		}
		inSlot.Render();
	}
	/// <summary>
	/// Throws any item in the input slot out through FloatingItemManager, empties the slot and
	/// recomputes the outputs.
	/// </summary>
	public void CheckSelected()
	{
		// An empty input leaves everything, outputs included, untouched.
		if (inSlot.itemData.itemType == ItemType.Empty)
		{
			return;
		}
		// Passes the slot's Item object itself; the Clear below gives the slot a new Item, so
		// later slot changes do not reach the thrown one.
		FloatingItemManager.instance.ThrowItem(inSlot.itemData);
		inSlot.Clear();
		inSlot.Render();
		CalculateDyedResults();
	}
}
