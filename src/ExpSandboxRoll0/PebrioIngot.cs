/// <summary>
/// Catalogue entry for the Pebrio ingot, item 20085, with two crafting paths. results turns the
/// ingot itself (inputCase 20085, reqlevel 16) into six parts, all output as item_id 20020 and told
/// apart by name, stats and visuals_id 319–324. outputs produces one ingot from inputCase 898 at
/// reqlevel 4. results builds new Result and Item objects on every read.
/// </summary>
public class Pebrio_Ingot : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20085;
				}
		}

		public override string name
		{
				get
				{
						return "Pebrio Ingot";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Pebrio_Ingot (0);
				}
		}

		public override Result[] results
		{
				get
				{
						// Handle 8200 and hilt 8002 durability with no type power. Heads and blade
						// have zero durability and type power of pick 28 stone, spade 20 soil, axe
						// 15 wood plus 12 other, and blade 22 other, each at least the Aarken
						// stone's value at reqlevel 15.
						return new Result[] { new Result () { name = "Pebrio_Handle", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 8200, durability_original = 8200, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 322, visuals_id_bottom = 322, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Pebrio_Hilt", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 8002, durability_original = 8002, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 323, visuals_id_bottom = 323, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Pebrio_Pickhead", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 28, typepower_soil = 0, typepower_other = 0, visuals_id_top = 319, visuals_id_bottom = 319, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Pebrio_Spadehead", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 20, typepower_other = 0, visuals_id_top = 321, visuals_id_bottom = 321, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Pebrio_Axehead", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 15, typepower_stone = 0, typepower_soil = 0, typepower_other = 12, visuals_id_top = 320, visuals_id_bottom = 320, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Pebrio_Blade", inputCase = 20085, reqlevel = 16, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 22, visuals_id_top = 324, visuals_id_bottom = 324, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } }, 
						};
				}
		}

		public override Output[] outputs
		{
				get
				{
						// Single Output whose result calls the factory with 1, while item uses 0.
						// The Warptite and Zipica ingots use the same shape with inputCase 896 and
						// 899.
						return new Output[] { new Output () { name = "Pebrio_Ingot", inputCase = 898, reqlevel = 4, result = StandardItems.Pebrio_Ingot (1) }
						};
				}
		}
}
