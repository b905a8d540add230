/*
 * Defines the mythril ingot item: one recipe yielding nine ingots, six parts forged from the ingot
 * at level 7, and one output that smelts mythril ore at level 2. The recipes, results and outputs
 * getters build new arrays and Items on each read. The handle and hilt carry the durability, while
 * the pickhead, spadehead, axehead and blade carry typepower values higher than those of the iron,
 * gold or diamond parts.
 */
using UnityEngine;
using static Helix;

public class Mythril_Ingot : ApparatusData {
	/// <summary>
	/// The results hard-code item_id.M_Ingot as inputCase, so changing the id here does not update
	/// them.
	/// </summary>
	public override ushort itemID {
		get {
			return item_id.M_Ingot;
		}
	}
	public override string name {
		get {
			return "Mythril Ingot";
		}
	}
	/// <summary>
	/// Template from StandardItems.Mythril_Ingot with 0; the recipe result passes 9 to the same
	/// factory.
	/// </summary>
	public override Item item {
		get {
			return StandardItems.Mythril_Ingot(0);
		}
	}

	/// <summary>
	/// The only non-zero grid slot is b2, holding alliditems.id_Ingot_Mythril, and the result
	/// passes 9 to StandardItems.Mythril_Ingot.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Mythril_Ingot_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Ingot_Mythril,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Mythril_Ingot(9)
				}
			};
		}
	}

	/// <summary>
	/// All six entries require level 7 and share the same Thing layout: non-stackable, amount 0,
	/// item_id.Handle, white colours and matching top and bottom visuals. Only the visuals ids,
	/// durability and typepower differ between them.
	/// </summary>
	public override Result[] results {
		get {
			return new Result[] {
				new Result() {
					// Handle durability is 51 * 32 = 1632 and the hilt's is 32 * 32 = 1024.
					// Convert.ToInt16 throws OverflowException if a product passes 32767, so a
					// factor above 1023 times 32 would fail at read time. The heads carry stone
					// 11, soil 6, wood 7 plus other 3, and the blade other 10.
					name = "Mythril_Handle",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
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
						visuals_id_top = alliditems.id_Item_MythrilHandle,
						visuals_id_bottom = alliditems.id_Item_MythrilHandle,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Mythril_Hilt",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = System.Convert.ToInt16(32 * 32),
						durability_original = System.Convert.ToInt16(32 * 32),
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_MythrilHilt,
						visuals_id_bottom = alliditems.id_Item_MythrilHilt,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Mythril_Pickhead",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 11,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_MythrilPick,
						visuals_id_bottom = alliditems.id_Item_MythrilPick,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Mythril_Spadehead",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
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
						typepower_soil = 6,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_MythrilSpade,
						visuals_id_bottom = alliditems.id_Item_MythrilSpade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Mythril_Axehead",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 7,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 3,
						visuals_id_top = alliditems.id_Item_MythrilAxe,
						visuals_id_bottom = alliditems.id_Item_MythrilAxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Mythril_Blade",
					inputCase = item_id.M_Ingot,
					reqlevel = 7,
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
						typepower_other = 10,
						visuals_id_top = alliditems.id_Item_MythrilBlade,
						visuals_id_bottom = alliditems.id_Item_MythrilBlade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}

	/// <summary>
	/// Needs level 2, higher than the level 1 outputs of Coal, Gold_Ingot and Iron_Ingot, and
	/// yields one ingot per piece of alliditems.id_Item_OreMythril.
	/// </summary>
	public override Output[] outputs {
		get {
			return new Output[] {
				new Output() {
					name = "Mythril_Ingot",
					inputCase = alliditems.id_Item_OreMythril,
					reqlevel = 2,
					result = StandardItems.Mythril_Ingot(1)
				}
			};
		}
	}
}
