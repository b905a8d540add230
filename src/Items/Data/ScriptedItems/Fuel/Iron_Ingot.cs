/// <summary>
/// Defines the iron ingot item for ApparatusData readers. It has one recipe that turns an iron
/// block into nine ingots, seven parts forged from the ingot, and one output entry. The handle,
/// hilt, pickhead, spadehead, axehead and blade require level 2, and Iron_BigBlade requires 3. The
/// recipes, results and outputs getters build their arrays anew on every read, so each caller gets
/// its own Item objects.
/// </summary>
public class Iron_Ingot : ApparatusData {
	/// <summary>
	/// The results copy item_id.Iron_Ingot into inputCase themselves, so a new id here must also be
	/// written into each of them.
	/// </summary>
	public override ushort itemID {
		get {
			return item_id.Iron_Ingot;
		}
	}
	public override string name {
		get {
			return "Iron Ingot";
		}
	}
	/// <summary>
	/// Template made with 0 passed to StandardItems.Iron_Ingot; the recipe result passes 9 to the
	/// same factory.
	/// </summary>
	public override Item item {
		get {
			return StandardItems.Iron_Ingot(0);
		}
	}

	/// <summary>
	/// Only b2 is non-zero (alliditems.id_Item_BlockofIron), so the recipe matches a single block
	/// with every other slot empty.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Iron_Ingot_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_BlockofIron,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Iron_Ingot(9)
				}
			};
		}
	}

	/// <summary>
	/// Every entry is a non-stackable Thing with amount 0, item_id.Handle, white colours and
	/// identical top and bottom visuals. Only the handle (256) and the hilt (202) have durability;
	/// the heads and blades have 0.
	/// </summary>
	public override Result[] results {
		get {
			return new Result[] {
				new Result() {
					// The typepower values set each part's role. The pickhead has stone 6, the
					// spadehead soil 4, the axehead wood 5 plus other 4, and the blade other 7.
					// Iron_BigBlade raises other to 8 and its level to 3.
					name = "Iron_Handle",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 256,
						durability_original = 256,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_IronHandle,
						visuals_id_bottom = alliditems.id_Item_IronHandle,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_Hilt",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = item_id.Handle,
						durability_current = 202,
						durability_original = 202,
						amount = 0,
						stackable = false,
						max_stack_size = InventoryCore.defaultThingStackSize,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_IronHilt,
						visuals_id_bottom = alliditems.id_Item_IronHilt,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_Pickhead",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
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
						visuals_id_top = alliditems.id_Item_IronPick,
						visuals_id_bottom = alliditems.id_Item_IronPick,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_Spadehead",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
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
						visuals_id_top = alliditems.id_Item_IronSpade,
						visuals_id_bottom = alliditems.id_Item_IronSpade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_Axehead",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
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
						visuals_id_top = alliditems.id_Item_IronAxe,
						visuals_id_bottom = alliditems.id_Item_IronAxe,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_Blade",
					inputCase = item_id.Iron_Ingot,
					reqlevel = 2,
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
						typepower_other = 7,
						visuals_id_top = alliditems.id_Item_IronBlade,
						visuals_id_bottom = alliditems.id_Item_IronBlade,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				},
				new Result() {
					name = "Iron_BigBlade",
					inputCase = item_id.Iron_Ingot,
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
						typepower_other = 8,
						visuals_id_top = alliditems.id_Item_IronBlade2,
						visuals_id_bottom = alliditems.id_Item_IronBlade2,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}

	/// <summary>
	/// The one entry takes the raw id 21 at level 1 and returns StandardItems.Gold_Ingot(1). Its
	/// name, Gold_Ingot, matches the result rather than this class.
	/// </summary>
	public override Output[] outputs {
		get {
			return new Output[] {
				new Output() {
					name = "Gold_Ingot",
					inputCase = 21,
					reqlevel = 1,
					result = StandardItems.Gold_Ingot(1)
				}
			};
		}
	}
}
