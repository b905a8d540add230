/// <summary>
/// Catalogue entry for item 20083 that turns the stone into six crafted parts. Every Result keys on
/// inputCase 20083, the same value as itemID, and needs reqlevel 15. Each outputs an Item with
/// item_id 20020, the ID CustomPart reports, so the parts differ only by name, stats and visuals_id
/// 312–317. The results getter builds new Result and Item objects on every read, so editing a
/// returned Item cannot change what the next read returns.
/// </summary>
public class Aarken_Stone : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20083;
				}
		}

		public override string name
		{
				get
				{
						return "Aarken Stone";
				}
		}

		public override Item item
		{
				get
				{
						// Built on each read from the StandardItems factory with argument 0,
						// whereas the rifle entries return null here.
						return StandardItems.Aarken_Stone (0);
				}
		}

		public override Result[] results
		{
				get
				{
						// Handle and hilt carry durability (8200 and 8002, current equal to
						// original) but no type power. The four heads and the blade have zero
						// durability and put their strength in type power: pick 26 stone, spade 18
						// soil, axe 14 wood plus 12 other, blade 21 other. Amount is 0 in every
						// output, and every colour is plain (255,255,255).
						return new Result[] { new Result () { name = "Aarken_Handle", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 8200, durability_original = 8200, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 315, visuals_id_bottom = 315, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Aarken_Hilt", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 8002, durability_original = 8002, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 316, visuals_id_bottom = 316, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Aarken_Pickhead", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 26, typepower_soil = 0, typepower_other = 0, visuals_id_top = 312, visuals_id_bottom = 312, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Aarken_Spadehead", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 18, typepower_other = 0, visuals_id_top = 314, visuals_id_bottom = 314, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Aarken_Axehead", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 14, typepower_stone = 0, typepower_soil = 0, typepower_other = 12, visuals_id_top = 313, visuals_id_bottom = 313, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Aarken_Blade", inputCase = 20083, reqlevel = 15, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 21, visuals_id_top = 317, visuals_id_bottom = 317, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } }, 
						};
				}
		}
}
