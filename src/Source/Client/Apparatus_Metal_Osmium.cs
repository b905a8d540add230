/*
 * Declares the Osmium Ingot: a one-slot recipe and an Output that produce it, and six tool parts
 * made from it at reqlevel 12. Its item ID 20070 is also the b2 ingredient of the nine-ingredient
 * recipes for the Columnbranium and Cosmolite ingots, so making either of those consumes one
 * Osmium Ingot. Every property is expression-bodied, so each read builds new arrays and items.
 */
using UnityEngine;

public class Osmium_Ingot : ApparatusData
{
    /// <summary>
    /// The same 20070 is the inputCase of every Result below.
    /// </summary>
    public override ushort itemID => 20070;
    public override string name => "Osmium Ingot";
    /// <summary>
    /// Built with amount 0, while the recipe and Output pass 9 and 1.
    /// </summary>
    public override Item item => StandardItems.Osmium_Ingot( 0 );
    /// <summary>
    /// Only b2 is set, to 815, and the recipe yields 9 ingots.
    /// </summary>
    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe(){ name = "Osmium_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 815, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Osmium_Ingot( 9 ) },
    };
    /// <summary>
    /// The handle (5082) and hilt (4082) hold the durability with no type power. The heads hold no
    /// durability: pickhead stone 20, spadehead soil 12, axehead wood 9 plus other 8, blade other
    /// 15. Each value sits below the Cosmolite part and above the Lithium part of the same kind.
    /// All six outputs share item_id 20020 and white colours, and differ in visuals_id and stats.
    /// </summary>
    public override Result[] results => new Result[]
    {
        new Result(){ name = "Osmium_Handle", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 5082, durability_original = 5082, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 280, visuals_id_bottom = 280, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Osmium_Hilt", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 4082, durability_original = 4082, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 275, visuals_id_bottom = 275, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Osmium_Pickhead", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 20, typepower_soil = 0, typepower_other = 0, visuals_id_top = 277, visuals_id_bottom = 277, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Osmium_Spadehead", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 12, typepower_other = 0, visuals_id_top = 279, visuals_id_bottom = 279, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Osmium_Axehead", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 9, typepower_stone = 0, typepower_soil = 0, typepower_other = 8, visuals_id_top = 278, visuals_id_bottom = 278, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Osmium_Blade", inputCase = 20070, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 15, visuals_id_top = 276, visuals_id_bottom = 276, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
    };
    /// <summary>
    /// Takes input 809 at reqlevel 3 and yields one ingot, the same pattern the Lithium Ingot uses
    /// with 807.
    /// </summary>
    public override Output[] outputs => new Output[]
    {
        new Output(){ name = "Osmium_Ingot", inputCase = 809, reqlevel = 3, result = StandardItems.Osmium_Ingot( 1 ) },
    };
}
