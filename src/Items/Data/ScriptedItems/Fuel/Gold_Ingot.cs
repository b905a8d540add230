/*
 * Defines the gold ingot item: one recipe that turns a gold block into ingots, nine parts forged
 * from the ingot, and one entry in outputs. The results are tiered. The handle, hilt, pickhead,
 * spadehead, axehead and plain blade need level 3, while the three Gold_Ingot_Blade entries need
 * level 4. The recipes, results and outputs getters each build a new array with new entries on
 * every read, so callers never share instances between reads.
 */
using UnityEngine;
using static Helix;

public class Gold_Ingot : ApparatusData {
	/// <summary>
	/// The results write item_id.Gold_Ingot into inputCase directly, so changing this id alone does
	/// not move them.
	/// </summary>
	public override ushort itemID {
		get {
			return item_id.Gold_Ingot;
		}
	}
	public override string name {
		get {
			return "Gold Ingot";
		}
	}
	/// <summary>
	/// Template made by StandardItems.Gold_Ingot with 0; the block recipe calls the same factory
	/// with 9.
	/// </summary>
	public override Item item {
		get {
			return StandardItems.Gold_Ingot(0);
		}
	}

	/// <summary>
	/// Only b2 is set, to alliditems.id_Blockof_Gold. The other eight grid slots stay zero, so a
	/// single block fills the recipe.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Gold_Ingot_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Blockof_Gold,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Gold_Ingot(9)
				}
			};
		}
	}

	/// <summary>
	/// All nine entries are non-stackable Things with amount 0, white colours, matching top and
	/// bottom visuals, and item_id.Handle. Only the handle (370) and the hilt (327) carry
	/// durability; every other part has durability 0 and a typepower value instead.
	/// </summary>
	public override Result[] results {
		get {
			return new Result[] {
				new Result() {
					// The pickhead (stone 6), spadehead (soil 4) and axehead (wood 5, other 4)
					// match Iron_Ingot's heads, but they require level 3 instead of 2. Gold_Blade
					// has other 6, and the three level-4 Gold_Ingot_Blade variants raise it to 8,
					// each with its own visuals id.
					name = "Gold_Handle",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 370,
						durability_original = 370,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_GoldHandle,
						visuals_id_bottom = alliditems.id_Item_GoldHandle,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Hilt",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 327,
						durability_original = 327,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_GoldHilt,
						visuals_id_bottom = alliditems.id_Item_GoldHilt,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Pickhead",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 6,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_GoldPick,
						visuals_id_bottom = alliditems.id_Item_GoldPick,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Spadehead",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 4,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_GoldSpade,
						visuals_id_bottom = alliditems.id_Item_GoldSpade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Axehead",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 5,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 4,
						visuals_id_top = alliditems.id_Item_GoldAxe,
						visuals_id_bottom = alliditems.id_Item_GoldAxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Blade",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 3,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 6,
						visuals_id_top = alliditems.id_Item_GoldBlade,
						visuals_id_bottom = alliditems.id_Item_GoldBlade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Ingot_Blade_0",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 4,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 8,
						visuals_id_top = alliditems.id_Item_GoldBlade2,
						visuals_id_bottom = alliditems.id_Item_GoldBlade2,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Ingot_Blade_1",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 4,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 8,
						visuals_id_top = alliditems.id_Item_GoldBlade2_2,
						visuals_id_bottom = alliditems.id_Item_GoldBlade2_2,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Gold_Ingot_Blade_2",
					inputCase = item_id.Gold_Ingot,
					reqlevel = 4,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 8,
						visuals_id_top = alliditems.id_Item_GoldBlade2_3,
						visuals_id_bottom = alliditems.id_Item_GoldBlade2_3,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}

	/// <summary>
	/// The single entry takes the raw id 23 as input at level 1 and yields
	/// StandardItems.Iron_Ingot(1). Iron_Ingot.outputs mirrors this, taking raw id 21 and yielding
	/// a gold ingot.
	/// </summary>
	public override Output[] outputs {
		get {
			return new Output[] {
				new Output() {
					name = "Iron_Ingot",
					inputCase = 23,
					reqlevel = 1,
					result = StandardItems.Iron_Ingot(1)
				}
			};
		}
	}
}
