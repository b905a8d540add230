/*
 * Declares the Lithium Ingot: one recipe and one Output that produce it, and seven tool parts made
 * from it. Unlike Columnbranium and Cosmolite, it has no recipe built from other ingredients; the
 * Output turns input 807 into one ingot at reqlevel 3 instead. Part results need reqlevel 10,
 * except a second blade at 11. Every property is expression-bodied, so each read builds new arrays
 * and items.
 */
using UnityEngine;

public class Lithium_Ingot : ApparatusData
{
    /// <summary>
    /// The same 20068 is the inputCase of every Result below.
    /// </summary>
    public override ushort itemID => 20068;
    public override string name => "Lithium Ingot";
    /// <summary>
    /// Built with amount 0, while the recipe and Output pass 9 and 1.
    /// </summary>
    public override Item item => StandardItems.Lithium_Ingot( 0 );
    /// <summary>
    /// Only b2 is set, to 818, and the result is 9 ingots.
    /// </summary>
    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe(){ name = "Lithium_Ingot_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 818, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Lithium_Ingot( 9 ) },
    };
    /// <summary>
    /// The handle and hilt carry durability 2820 and 2082 with no type power. The heads carry no
    /// durability and only type power: pickhead stone 17, spadehead soil 10, axehead wood 8 plus
    /// other 6, blade other 12. These are the lowest values of the four metal ingots here.
    /// Lithium_Blade_Second repeats the blade with other 13, visuals 264 and reqlevel 11, one level
    /// above the other parts.
    /// </summary>
    public override Result[] results => new Result[]
    {
        new Result(){ name = "Lithium_Handle", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 2820, durability_original = 2820, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 260, visuals_id_bottom = 260, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Hilt", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 2082, durability_original = 2082, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 261, visuals_id_bottom = 261, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Pickhead", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 17, typepower_soil = 0, typepower_other = 0, visuals_id_top = 257, visuals_id_bottom = 257, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Spadehead", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 10, typepower_other = 0, visuals_id_top = 259, visuals_id_bottom = 259, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Axehead", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 8, typepower_stone = 0, typepower_soil = 0, typepower_other = 6, visuals_id_top = 258, visuals_id_bottom = 258, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Blade", inputCase = 20068, reqlevel = 10, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 12, visuals_id_top = 262, visuals_id_bottom = 262, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Lithium_Blade_Second", inputCase = 20068, reqlevel = 11, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 13, visuals_id_top = 264, visuals_id_bottom = 264, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
    };
    /// <summary>
    /// An Output is shaped unlike Recipe and Result: one inputCase, here 807, and a result of a
    /// single ingot. Its reqlevel of 3 is far below the level-10 part results.
    /// </summary>
    public override Output[] outputs => new Output[]
    {
        new Output(){ name = "Lithium_Ingot", inputCase = 807, reqlevel = 3, result = StandardItems.Lithium_Ingot( 1 ) },
    };
}
