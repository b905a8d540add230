/*
 * Defines the titanium ingot item: one recipe yielding nine ingots, six parts forged at level 8,
 * and an output that turns titanium ore into one ingot at level 2. The recipes, results and
 * outputs getters build new arrays on each read. Level 8 is the highest reqlevel among these item
 * classes, and the titanium parts carry the largest durability and typepower figures in them.
 */
using UnityEngine;
using static Helix;

public class Titanium_Ingot : ApparatusData {
	/// <summary>
	/// The results hard-code item_id.Ti_Ingot in inputCase, so changing this id alone leaves them
	/// on the old one.
	/// </summary>
	public override ushort itemID {
		get {
			return item_id.Ti_Ingot;
		}
	}
	public override string name {
		get {
			return "Titanium Ingot";
		}
	}
	/// <summary>
	/// Template made by StandardItems.Titanium_Ingot with 0; the recipe result calls it with 9.
	/// </summary>
	public override Item item {
		get {
			return StandardItems.Titanium_Ingot(0);
		}
	}

	/// <summary>
	/// Only b2 is set, to alliditems.id_Ingot_Titanium, and the result passes 9 to
	/// StandardItems.Titanium_Ingot.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Titanium_Ingot_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Ingot_Titanium,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Titanium_Ingot(9)
				}
			};
		}
	}

	/// <summary>
	/// Every entry requires level 8 and is a non-stackable Thing with amount 0, item_id.Handle,
	/// white colours and the same visuals id top and bottom. The parts differ only in durability,
	/// typepower and visuals.
	/// </summary>
	public override Result[] results {
		get {
			return new Result[] {
				new Result() {
					// Handle durability is 64 * 32 = 2048 and the hilt's is 51 * 32 = 1632, both
					// through Convert.ToInt16, which throws once a product exceeds 32767. The
					// heads carry stone 12, soil 7, wood 8 plus other 3, and the blade other 11.
					name = "Titanium_Handle",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = System.Convert.ToInt16(64 * 32),
						durability_original = System.Convert.ToInt16(64 * 32),
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_TitaniumHandle,
						visuals_id_bottom = alliditems.id_Item_TitaniumHandle,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Titanium_Hilt",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = System.Convert.ToInt16(51 * 32),
						durability_original = System.Convert.ToInt16(51 * 32),
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_TitaniumHilt,
						visuals_id_bottom = alliditems.id_Item_TitaniumHilt,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Titanium_Pickhead",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 12,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_TitaniumPick,
						visuals_id_bottom = alliditems.id_Item_TitaniumPick,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Titanium_Spadehead",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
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
						typepower_soil = 7,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_TitaniumSpade,
						visuals_id_bottom = alliditems.id_Item_TitaniumSpade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Titanium_Axehead",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 8,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 3,
						visuals_id_top = alliditems.id_Item_TitaniumAxe,
						visuals_id_bottom = alliditems.id_Item_TitaniumAxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Titanium_Blade",
					inputCase = item_id.Ti_Ingot,
					reqlevel = 8,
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
						typepower_other = 11,
						visuals_id_top = alliditems.id_Item_TitaniumBlade,
						visuals_id_bottom = alliditems.id_Item_TitaniumBlade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}

	public override Output[] outputs {
		get {
			return new Output[] {
				new Output() {
					// Consumes alliditems.id_Item_OreTitanium at level 2 and returns a single
					// ingot from StandardItems.Titanium_Ingot(1).
					name = "Titanium_Ingot",
					inputCase = alliditems.id_Item_OreTitanium,
					reqlevel = 2,
					result = StandardItems.Titanium_Ingot(1)
				}
			};
		}
	}
}
