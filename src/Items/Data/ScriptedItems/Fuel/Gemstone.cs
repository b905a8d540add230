/*
 * Defines the diamond gemstone item. It can be crafted back out of a diamond block, and it can be
 * forged into tool and weapon parts at level 4. Code that works with ApparatusData reads these
 * overridden properties. The recipes and results getters build new arrays and Item objects on
 * every read, so changing one returned part does not affect the next read. All nine results take
 * the gemstone itself as input. They differ only in durability, in which typepower fields are set,
 * and in their visuals ids.
 */
using UnityEngine;
using static Helix;

public class Gemstone : ApparatusData {
	/// <summary>
	/// The results below write item_id.Diamond_Gemstone into inputCase directly instead of reading
	/// this property. Changing the id here alone leaves them matching the old id.
	/// </summary>
	public override ushort itemID {
		get {
			return item_id.Diamond_Gemstone;
		}
	}
	public override string name {
		get {
			return "Gemstone";
		}
	}
	/// <summary>
	/// Template built by StandardItems.Diamond with 0, while the recipe result calls the same
	/// factory with 9.
	/// </summary>
	public override Item item {
		get {
			return StandardItems.Diamond(0);
		}
	}

	/// <summary>
	/// The grid fields a1 to c3 are all zero except b2, which holds the diamond block id. The
	/// recipe therefore needs exactly one filled slot.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					// Follows the same material-plus-_FBlock naming as Coal_FBlock and
					// Iron_Ingot_FBlock.
					name = "Diamond_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Blockof_Diamond,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Diamond(9)
				}
			};
		}
	}

	/// <summary>
	/// Every entry requires level 4 and is a non-stackable Thing with amount 0. Each uses white
	/// 255,255,255 colours and the same visuals id on top and bottom. All nine set item_id to
	/// item_id.Handle, so parts are told apart only by their visuals ids and stats.
	/// </summary>
	public override Result[] results {
		get {
			// Order runs handle, hilt, the four heads, then three blades. The three blades are
			// identical (typepower_other 8) apart from visuals ids Small, Med and Large.
			return new Result[] {
				new Result() {
					// Handle durability is 32 * 32 = 1024, passed through Convert.ToInt16, which
					// throws OverflowException if a product ever exceeds 32767. The hilt uses the
					// literal 1001. The heads and blades keep durability 0 and carry typepower
					// instead, for example pickhead stone 8, spadehead soil 5, axehead wood 6 plus
					// other 6, and battle axehead wood 5 plus other 7.
					name = "Diamond_Handle",
					inputCase = item_id.Diamond_Gemstone,
					reqlevel = 4,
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
						visuals_id_top = alliditems.id_Item_DiamondHandle,
						visuals_id_bottom = alliditems.id_Item_DiamondHandle,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Hilt",
					inputCase = item_id.Diamond_Gemstone,
					reqlevel = 4,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 1001,
						durability_original = 1001,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_DiamondHilt,
						visuals_id_bottom = alliditems.id_Item_DiamondHilt,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Pickhead",
					inputCase = item_id.Diamond_Gemstone,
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
						typepower_stone = 8,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_DiamondPick,
						visuals_id_bottom = alliditems.id_Item_DiamondPick,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Spadehead",
					inputCase = item_id.Diamond_Gemstone,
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
						typepower_soil = 5,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_DiamondSpade,
						visuals_id_bottom = alliditems.id_Item_DiamondSpade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Axehead",
					inputCase = item_id.Diamond_Gemstone,
					reqlevel = 4,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 0,
						durability_original = 0,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 6,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 6,
						visuals_id_top = alliditems.id_Item_DiamondAxe,
						visuals_id_bottom = alliditems.id_Item_DiamondAxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_BattleAxehead",
					inputCase = item_id.Diamond_Gemstone,
					reqlevel = 4,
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
						typepower_other = 7,
						visuals_id_top = alliditems.id_Item_DiamondBattleaxe,
						visuals_id_bottom = alliditems.id_Item_DiamondBattleaxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Blade_0",
					inputCase = item_id.Diamond_Gemstone,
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
						visuals_id_top = alliditems.id_Item_DiamondBlade_Small,
						visuals_id_bottom = alliditems.id_Item_DiamondBlade_Small,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Blade_1",
					inputCase = item_id.Diamond_Gemstone,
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
						visuals_id_top = alliditems.id_Item_DiamondBlade_Med,
						visuals_id_bottom = alliditems.id_Item_DiamondBlade_Med,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Diamond_Blade_2",
					inputCase = item_id.Diamond_Gemstone,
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
						visuals_id_top = alliditems.id_Item_DiamondBlade_Large,
						visuals_id_bottom = alliditems.id_Item_DiamondBlade_Large,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}
}
