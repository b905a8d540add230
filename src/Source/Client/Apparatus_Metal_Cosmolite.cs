/*
 * Declares the Cosmolite Ingot: two recipes that produce it and six tool parts that consume it,
 * all at reqlevel 12. Its layout matches the Columnbranium Ingot, with other IDs and lower part
 * stats. Every property is expression-bodied, so each read builds new arrays and Item objects.
 */
using UnityEngine;

public class Cosmolite_Ingot : ApparatusData
{
    /// <summary>
    /// Every Result below uses this same 20073 as its inputCase, so the parts are made from this
    /// ingot.
    /// </summary>
    public override ushort itemID => 20073;
    public override string name => "Cosmolite Ingot";
    /// <summary>
    /// Built with an amount of 0, while the recipes pass 9 or 1.
    /// </summary>
    public override Item item => StandardItems.Cosmolite_Ingot( 0 );
    /// <summary>
    /// The single-ingredient recipe turns an 819 in b2 into 9 ingots. The other surrounds 20070,
    /// the Osmium Ingot's itemID, with eight 20069 and gives 1 ingot. That same 20069 is also the
    /// Amythest Torch's inputCase.
    /// </summary>
    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe(){ name = "Cosmolite_Ingot_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 819, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Cosmolite_Ingot( 9 ) },
        new Recipe(){ name = "Cosmolite_Ingot", a1 = 20069, a2 = 20069, a3 = 20069, b1 = 20069, b2 = 20070, b3 = 20069, c1 = 20069, c2 = 20069, c3 = 20069, result = StandardItems.Cosmolite_Ingot(1) },
    };
    /// <summary>
    /// Durability sits only on the handle (6482) and hilt (5682). The heads carry type power
    /// instead: pickhead stone 24, spadehead soil 16, axehead wood 12 plus other 10, blade other
    /// 18. Each value is below the Columnbranium part and above the Osmium part of the same kind.
    /// All outputs share item_id 20020 and white colours, so apart from these stats only the
    /// visuals_id pair, set equal top and bottom, differs between them.
    /// </summary>
    public override Result[] results => new Result[]
    {
        new Result(){ name = "Cosmolite_Handle", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 6482, durability_original = 6482, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 301, visuals_id_bottom = 301, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Cosmolite_Hilt", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 5682, durability_original = 5682, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 297, visuals_id_bottom = 297, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Cosmolite_Pickhead", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 24, typepower_soil = 0, typepower_other = 0, visuals_id_top = 299, visuals_id_bottom = 299, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Cosmolite_Spadehead", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 16, typepower_other = 0, visuals_id_top = 302, visuals_id_bottom = 302, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Cosmolite_Axehead", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 12, typepower_stone = 0, typepower_soil = 0, typepower_other = 10, visuals_id_top = 300, visuals_id_bottom = 300, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
        new Result(){ name = "Cosmolite_Blade", inputCase = 20073, reqlevel = 12, output = new Item(){ itemType = ItemType.Thing, item_id = 20020, durability_current = 0, durability_original = 0, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 18, visuals_id_top = 298, visuals_id_bottom = 298, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
    };
}
