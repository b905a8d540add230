/// <summary>
/// Catalogue entry for the Tenticlicium ingot, item 20074. It is made by two grid recipes and is
/// the input for six parts. recipes reads as nine slots a1–c3 with 0 for empty. results keys on
/// inputCase 20074 at reqlevel 12 and outputs item_id 20020 parts with visuals_id 290–295, built
/// anew on every read.
/// </summary>
public class Tenticlicium_Ingot : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20074;
				}
		}

		public override string name
		{
				get
				{
						return "Tenticlicium Ingot";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Tenticlicium_Ingot (0);
				}
		}

		public override Recipe[] recipes
		{
				get
				{
						// The first recipe puts only 821 in b2 and yields nine ingots, like
						// Rhodolite's 816 recipe; 821 is also the Tenticlicium_Rifle result's
						// inputCase. The second surrounds 20068 in b2 with eight 20071, the
						// Rhodolite itemID, and yields one ingot, so each ingot needs a full ring
						// of Rhodolite.
						return new Recipe[] { new Recipe () { name = "Tenticlicium_Ingot_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 821, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Tenticlicium_Ingot (9) }, new Recipe () { name = "Tenticlicium_Ingot", a1 = 20071, a2 = 20071, a3 = 20071, b1 = 20071, b2 = 20068, b3 = 20071, c1 = 20071, c2 = 20071, c3 = 20071, result = StandardItems.Tenticlicium_Ingot (1) } }; 
				}
		}

		public override Result[] results
		{
				get
				{
						// Handle 7582 and hilt 6482 durability, below the 8200/8002 or more of the
						// reqlevel 15–17 materials. Heads and blade have zero durability, with
						// pick 25 stone, spade 17 soil, axe 12 wood plus 11 other, and blade 19
						// other. visuals_id is not in name order: hilt 290, blade 291, pick 292,
						// axe 293, handle 294, spade 295.
						return new Result[] { new Result () { name = "Tenticlicium_Handle", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 7582, durability_original = 7582, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 294, visuals_id_bottom = 294, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Tenticlicium_Hilt", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 6482, durability_original = 6482, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 290, visuals_id_bottom = 290, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Tenticlicium_Pickhead", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 25, typepower_soil = 0, typepower_other = 0, visuals_id_top = 292, visuals_id_bottom = 292, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Tenticlicium_Spadehead", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 17, typepower_other = 0, visuals_id_top = 295, visuals_id_bottom = 295, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Tenticlicium_Axehead", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 12, typepower_stone = 0, typepower_soil = 0, typepower_other = 11, visuals_id_top = 293, visuals_id_bottom = 293, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } },
								new Result () { name = "Tenticlicium_Blade", inputCase = 20074, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 19, visuals_id_top = 291, visuals_id_bottom = 291, visuals_color_top = new SerializableColor (255, 255, 255), visuals_color_bottom = new SerializableColor (255, 255, 255) } }, 
						};
				}
		}
}
