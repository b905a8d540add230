/*
 * Declares the Columnbranium Ingot: how it is crafted and which tool parts are made from it. The
 * recipes produce the ingot and the results consume it. All six parts share output item ID 20020
 * and differ only in visuals, durability and type power. Every property is expression-bodied, so
 * each read returns newly built arrays and Item objects, and editing one does not change the next
 * read.
 */
using UnityEngine;

public class Columnbranium_Ingot : ApparatusData
{
    /// <summary>
    /// The same 20072 is the inputCase of every Result below, so each part is made from this ingot.
    /// </summary>
    public override ushort itemID => 20072;
    public override string name => "Columnbranium Ingot";
    /// <summary>
    /// Passes an amount of 0, unlike the recipe results, which pass 9 and 1.
    /// </summary>
    public override Item item => StandardItems.Columnbranium_Ingot( 0 );
    /// <summary>
    /// The first recipe sets only b2, to 820, and yields 9 ingots. The second puts 20070, the
    /// Osmium Ingot's itemID, in b2 and 20071 in all eight other slots, and yields 1.
    /// </summary>
    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe(){ name = "Columnbranium_Ingot_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 820, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Columnbranium_Ingot( 9 ) },
        new Recipe(){ name = "Columnbranium_Ingot", a1 = 20071, a2 = 20071, a3 = 20071, b1 = 20071, b2 = 20070, b3 = 20071, c1 = 20071, c2 = 20071, c3 = 20071, result = StandardItems.Columnbranium_Ingot(1) },
    };
    /// <summary>
    /// The handle (8200) and hilt (8002) carry durability with zero type power. The four heads
    /// carry zero durability and only type power: pickhead stone 26, spadehead soil 18, axehead
    /// wood 14 plus other 12, blade other 21. Each value is the highest of the four metal ingots
    /// here for the same kind of part; for example the pickhead's 26 beats 24, 20 and 17.
    /// </summary>
    public override Result[] results => new Result[]
    {
        new Result(){ name = "Columnbranium_Handle", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 8200, durability_original = 8200, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 287, visuals_id_bottom = 287, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Columnbranium_Hilt", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 8002, durability_original = 8002, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 283, visuals_id_bottom = 283, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Columnbranium_Pickhead", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 26, typepower_soil = 0, typepower_other = 0, visuals_id_top = 285, visuals_id_bottom = 285, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Columnbranium_Spadehead", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 18, typepower_other = 0, visuals_id_top = 288, visuals_id_bottom = 288, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Columnbranium_Axehead", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 14, typepower_stone = 0, typepower_soil = 0, typepower_other = 12, visuals_id_top = 286, visuals_id_bottom = 286, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Columnbranium_Blade", inputCase = 20072, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 21, visuals_id_top = 284, visuals_id_bottom = 284, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
    };
}
