/// <summary>
/// Catalogue entry for the Zipica ingot, item 20086. results turns the ingot (inputCase 20086,
/// reqlevel 17) into six parts, output as item_id 20020 and told apart by name, stats and
/// visuals_id 327–332. outputs yields one ingot from inputCase 899. results builds new Result and
/// Item objects on every read.
/// </summary>
public class Zipica_Ingot : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20086;
				}
		}

		public override string name
		{
				get
				{
						return "Zipica Ingot";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Zipica_Ingot (0);
				}
		}

		public override Result[] results
		{
				get
				{
						// The handle's durability of 10200 is the highest among the ingot and
						// stone parts, and the hilt has 8002. Heads and blade have zero durability
						// with pick 32 stone, spade 21 soil, axe 16 wood plus 14 other, and blade
						// 24 other. visuals_id is not in name order.
						return new Result[] { new Result () { name = "Zipica_Handle", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 10200, durability_original = 10200, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 332, visuals_id_bottom = 332, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Zipica_Hilt", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 8002, durability_original = 8002, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 327, visuals_id_bottom = 327, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Zipica_Pickhead", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 32, typepower_soil = 0, typepower_other = 0, visuals_id_top = 329, visuals_id_bottom = 329, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Zipica_Spadehead", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 21, typepower_other = 0, visuals_id_top = 331, visuals_id_bottom = 331, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Zipica_Axehead", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 16, typepower_stone = 0, typepower_soil = 0, typepower_other = 14, visuals_id_top = 330, visuals_id_bottom = 330, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Zipica_Blade", inputCase = 20086, reqlevel = 17, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 24, visuals_id_top = 328, visuals_id_bottom = 328, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } }, 
						};
				}
		}

		public override Output[] outputs
		{
				get
				{
						// Makes one ingot at reqlevel 4; the reqlevel 17 above applies only to
						// making parts from the ingot.
						return new Output[] { new Output () { name = "Zipica_Ingot", inputCase = 899, reqlevel = 4, result = StandardItems.Zipica_Ingot (1) }
						};
				}
		}
}
