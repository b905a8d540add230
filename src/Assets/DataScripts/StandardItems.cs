/*
 * Static factories that each build a new Item and fill its fields with fixed numbers: item type,
 * id, durability, amount, stacking rule, four typepower values, and a visuals id and color for the
 * top and bottom halves. Apparatus classes return these from their item property, so an
 * apparatus's itemID and its factory's item_id match, as 20063 and 20082 do. Stackable Thing
 * factories take the count to store; the three single-item factories take none and start at full
 * durability. BlockStack differs: it builds a Block item and fills block fields instead. No
 * factory keeps state, so calls can come in any order.
 */
using UnityEngine;

public static partial class StandardItems
{
    /// <summary>
    /// Fallback item: its item_id 69 equals the default itemID of the base ApparatusData, whose
    /// item property returns this factory. ApparatusIndex.Get hands out a new base ApparatusData
    /// for any id it has no entry for, so an unregistered id still leads to a complete item built
    /// here instead of null.
    /// </summary>
    public static Item Unknown()
    {
        // A new Item is constructed on every call, so a caller that edits the result does not
        // change what the next caller of Unknown receives.
        var buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 69;
        // Zero in both durability fields is the pattern for every stackable factory in this class;
        // only NotchSword, Ivy_FinemVitae and Wand_Water start with nonzero durability.
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        // Unknown has no amount parameter, so the item comes back with a count of 0; code that
        // wants a count has to assign amount after the call.
        buffer.amount = 0;
        buffer.stackable = true;
        // Most stackable Thing factories here take their limit from
        // InventoryCore.defaultThingStackSize, so that one setting governs them all;
        // DeadFenrivexDotName is the only stackable factory with a fixed limit of its own.
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        // No factory in this class sets typepower_wood, typepower_stone or typepower_soil to
        // anything but 0; only typepower_other varies, positive for the two tools and zero or
        // negative for the foods.
        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        // Apple also uses visuals id 58, and with the same all-255 colors on both halves, Unknown
        // and Apple look alike and differ only in item_id and typepower_other.
        buffer.visuals_id_top = 58;
        buffer.visuals_id_bottom = 58;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    //MISC
    public static Item DeadFenrivexDotName (ushort amount) {
        // Same stackable layout as the other materials, except for the fixed stack limit set
        // below.
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20063;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        // The count is stored exactly as passed; being a ushort it can't be negative, and nothing
        // here compares it with max_stack_size. The DeadFenrivexDotName apparatus asks for 0.
        buffer.amount = amount;
        buffer.stackable = true;
        // A literal 16 instead of InventoryCore.defaultThingStackSize, so this item's limit stays
        // 16 whatever the shared default is set to.
        buffer.max_stack_size = 16;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        // Both halves use visuals id 73 under the all-255 colors, so top and bottom look the same.
        buffer.visuals_id_top = 73;
        buffer.visuals_id_bottom = 73;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    //Fun

    public static Item NotchSword () {
        // Single-item tool: it takes no amount and is what the NotchSword apparatus returns, with
        // item_id matching that apparatus's itemID 20082.
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20082;
        // Current and original durability start equal at 64, so a freshly built sword sits at its
        // full value; code comparing the two fields sees 64 of 64.
        buffer.durability_current = 64;
        buffer.durability_original = 64;
        // amount 0, stackable false and max_stack_size 0 appear together in all three single-item
        // factories here: NotchSword, Ivy_FinemVitae and Wand_Water.
        buffer.amount = 0;
        buffer.stackable = false;
        buffer.max_stack_size = 0;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        // typepower_other 10 is the sword's only nonzero power; wood, stone and soil stay 0 as
        // everywhere in this class.
        buffer.typepower_other = 10;

        // Both halves use visuals id 145; Ivy_FinemVitae, built on the same template, uses 144.
        buffer.visuals_id_top = 145;
        buffer.visuals_id_bottom = 145;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Built on the same single-item template as NotchSword, differing only in item_id 20081,
    /// durability 1234 in both fields, typepower_other 16 and visuals id 144.
    /// </summary>
    public static Item Ivy_FinemVitae () {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20081;
        // 1234 in both durability fields is the largest starting durability in this class, against
        // NotchSword's 64 and Wand_Water's 24.
        buffer.durability_current = 1234;
        buffer.durability_original = 1234;
        buffer.amount = 0;
        buffer.stackable = false;
        buffer.max_stack_size = 0;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        // 16 is the highest typepower_other any factory here sets, above NotchSword's 10.
        buffer.typepower_other = 16;

        buffer.visuals_id_top = 144;
        buffer.visuals_id_bottom = 144;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }


    //FOOD

    public static Item Bread (ushort amount) {
        // The foods from Bread down to Oringe share one shape: stackable, counted by the amount
        // argument, capped by InventoryCore.defaultThingStackSize, zero durability, and told apart
        // by item_id, typepower_other and visuals. For example Bread(5) gives item_id 30044 with
        // amount 5.
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30044;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        // Bread's -9 is the second lowest typepower_other here; only Banana's -12 is lower.
        buffer.typepower_other = -9;

        buffer.visuals_id_top = 45;
        buffer.visuals_id_bottom = 45;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Carrot uses separate visuals ids for its halves, 50 on top and 51 below, while both halves
    /// keep the same all-255 color.
    /// </summary>
    public static Item Carrot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30039;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        // -4 is also the value of Grumroom, Apple, Lemon, Lime and Oringe, the most common nonzero
        // typepower_other among the foods.
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 50;
        buffer.visuals_id_bottom = 51;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Like Carrot, Corn splits its halves between two visuals ids, 54 and 55; its typepower_other
    /// is -3.
    /// </summary>
    public static Item Corn (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30037;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -3;

        buffer.visuals_id_top = 54;
        buffer.visuals_id_bottom = 55;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Corn_Cooked differs from Corn in item_id 30048, typepower_other -5 instead of -3, and a
    /// single visuals id 57 on both halves instead of the two-id look.
    /// </summary>
    public static Item Corn_Cooked (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30048;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -5;

        buffer.visuals_id_top = 57;
        buffer.visuals_id_bottom = 57;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Grape's -2 sits between Plumphelmet's and Spud's -1 and Corn's -3.
    /// </summary>
    public static Item Grape (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30040;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -2;

        buffer.visuals_id_top = 53;
        buffer.visuals_id_bottom = 53;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Grumroom uses visuals id 43 with a custom 208,169,132 color on both halves; Grumroom_Cooked
    /// keeps id 43, so only color tells the two apart on screen.
    /// </summary>
    public static Item Grumroom (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30042;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 43;
        buffer.visuals_id_bottom = 43;
        buffer.visuals_color_top = new SerializableColor(208, 169, 132);
        buffer.visuals_color_bottom = new SerializableColor(208, 169, 132);
        

        return buffer;
    }

    /// <summary>
    /// Unlike the other cooked foods, Grumroom_Cooked has typepower_other 0, higher than raw
    /// Grumroom's -4 instead of lower.
    /// </summary>
    public static Item Grumroom_Cooked (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30047;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 43;
        buffer.visuals_id_bottom = 43;
        // 16,16,16 on both halves is what separates this item's look from raw Grumroom, since both
        // use visuals id 43.
        buffer.visuals_color_top = new SerializableColor(16, 16, 16);
        buffer.visuals_color_bottom = new SerializableColor(16, 16, 16);
        

        return buffer;
    }

    /// <summary>
    /// Raw Plumphelmet has typepower_other -1 and visuals id 44 tinted 196,169,142; its cooked form
    /// keeps the id and changes only the tint.
    /// </summary>
    public static Item Plumphelmet (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30043;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -1;

        buffer.visuals_id_top = 44;
        buffer.visuals_id_bottom = 44;
        buffer.visuals_color_top = new SerializableColor(196, 169, 142);
        buffer.visuals_color_bottom = new SerializableColor(196, 169, 142);

        return buffer;
    }

    /// <summary>
    /// Plumphelmet_Cooked moves typepower_other from the raw -1 to -7 and keeps visuals id 44,
    /// recolored to 142,124,116.
    /// </summary>
    public static Item Plumphelmet_Cooked (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30046;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -7;

        buffer.visuals_id_top = 44;
        buffer.visuals_id_bottom = 44;
        buffer.visuals_color_top = new SerializableColor(142, 124, 116);
        buffer.visuals_color_bottom = new SerializableColor(142, 124, 116);

        return buffer;
    }

    /// <summary>
    /// Spud and Plumphelmet share the smallest nonzero typepower_other among the foods, -1.
    /// </summary>
    public static Item Spud (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30038;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -1;

        buffer.visuals_id_top = 52;
        buffer.visuals_id_bottom = 52;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Spud_Cooked moves from the raw -1 to -8 and, unlike the cooked Grumroom and Plumphelmet,
    /// switches to its own visuals id 303 instead of recoloring raw Spud's 52.
    /// </summary>
    public static Item Spud_Cooked (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30045;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -8;

        buffer.visuals_id_top = 303;
        buffer.visuals_id_bottom = 303;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Wheat keeps every typepower at 0, so apart from its ids it is built exactly like the
    /// non-food materials further down.
    /// </summary>
    public static Item Wheat (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30036;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 46;
        buffer.visuals_id_bottom = 46;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Wheat_Seeds also has all powers at 0; its visuals id 56 is tinted 16,169,16 on both halves
    /// instead of the all-255 colors.
    /// </summary>
    public static Item Wheat_Seeds (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 30041;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 56;
        buffer.visuals_id_bottom = 56;
        buffer.visuals_color_top = new SerializableColor(16, 169, 16);
        buffer.visuals_color_bottom = new SerializableColor(16, 169, 16);

        return buffer;
    }

    /// <summary>
    /// Apple begins the fruits, which use item ids in the 20000s while the crops above use the
    /// 30000s; its visuals id 58 is the same one Unknown uses.
    /// </summary>
    public static Item Apple (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20049;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 58;
        buffer.visuals_id_bottom = 58;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Banana's -12 is the lowest typepower_other of any factory in this class.
    /// </summary>
    public static Item Banana (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20054;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -12;

        buffer.visuals_id_top = 61;
        buffer.visuals_id_bottom = 61;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Cherry is the only food whose halves differ in both visuals id (66 and 67) and color
    /// (182,16,82 on top, 16,169,95 below).
    /// </summary>
    public static Item Cherry (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20062;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -5;

        buffer.visuals_id_top = 66;
        buffer.visuals_id_bottom = 67;
        buffer.visuals_color_top = new SerializableColor(182, 16, 82);
        buffer.visuals_color_bottom = new SerializableColor(16, 169, 95);

        return buffer;
    }

    /// <summary>
    /// Lemon, Lime and Oringe are built identically apart from item_id and visuals id, each with
    /// typepower_other -4.
    /// </summary>
    public static Item Lemon (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20052;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 60;
        buffer.visuals_id_bottom = 60;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same as Lemon except item_id 20053 and visuals id 304.
    /// </summary>
    public static Item Lime (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20053;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 304;
        buffer.visuals_id_bottom = 304;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same as Lemon except item_id 20051 and visuals id 59.
    /// </summary>
    public static Item Oringe (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20051;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = -4;

        buffer.visuals_id_top = 59;
        buffer.visuals_id_bottom = 59;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Sign is listed among the foods but has typepower_other 0, so it matches the non-food
    /// material template.
    /// </summary>
    public static Item Sign (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20061;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 65;
        buffer.visuals_id_bottom = 65;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    //PANELS

    public static Item FurnicaPlank_Stick (ushort amount) {
        // The five plank-stick factories from here to YewPlank_Stick differ only in item_id and
        // visuals id; each is stackable under the default thing limit with zero durability and
        // zero powers.
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20011;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 309;
        buffer.visuals_id_bottom = 309;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template as FurnicaPlank_Stick with item_id 20002 and visuals id 308.
    /// </summary>
    public static Item OakPlank_Stick (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20002;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 308;
        buffer.visuals_id_bottom = 308;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20026 and visuals id 307.
    /// </summary>
    public static Item PinePlank_Stick (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20026;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 307;
        buffer.visuals_id_bottom = 307;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20021 and visuals id 311.
    /// </summary>
    public static Item RedwoodPlank_Stick (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20021;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 311;
        buffer.visuals_id_bottom = 311;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20001 and visuals id 310.
    /// </summary>
    public static Item YewPlank_Stick (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20001;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 310;
        buffer.visuals_id_bottom = 310;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// SparktenTorch uses the same stackable material template as Torch, differing only in item_id
    /// 20080 and visuals id 306.
    /// </summary>
    public static Item SparktenTorch (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20080;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 306;
        buffer.visuals_id_bottom = 306;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// The ingots and gems from here on share the material template; each sets only its own item_id
    /// and one visuals id for both halves, so adding one means copying this body and changing those
    /// two numbers.
    /// </summary>
    public static Item Cobalt_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20064;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 230;
        buffer.visuals_id_bottom = 230;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20065 and visuals id 237.
    /// </summary>
    public static Item Mythril_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20065;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 237;
        buffer.visuals_id_bottom = 237;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20066 and visuals id 82.
    /// </summary>
    public static Item Sparkten (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20066;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 82;
        buffer.visuals_id_bottom = 82;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20067 and visuals id 244.
    /// </summary>
    public static Item Titanium_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20067;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 244;
        buffer.visuals_id_bottom = 244;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }


    //TORCH

    public static Item Torch (ushort amount) {
        // Torch is a plain stackable thing here, with no durability and zero powers; only item_id
        // 20079 and visuals id 305 set it apart.
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20079;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 305;
        buffer.visuals_id_bottom = 305;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// This factory sets no fuel value; fuel and fuelPower are declared on ApparatusData, not
    /// assigned to the Item built here.
    /// </summary>
    public static Item Coal (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20034;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 25;
        buffer.visuals_id_bottom = 25;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20033 and visuals id 216.
    /// </summary>
    public static Item Diamond (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20033;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 216;
        buffer.visuals_id_bottom = 216;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20032 and visuals id 206.
    /// </summary>
    public static Item Gold_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20032;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 206;
        buffer.visuals_id_bottom = 206;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20031 and visuals id 207.
    /// </summary>
    public static Item Iron_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20031;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 207;
        buffer.visuals_id_bottom = 207;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Built like Torch, with item_id 20087 and visuals id 341.
    /// </summary>
    public static Item AmythestTorch (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20087;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 341;
        buffer.visuals_id_bottom = 341;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Built like Torch, with item_id 20088 and visuals id 342.
    /// </summary>
    public static Item RhodoliteTorch (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20088;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 342;
        buffer.visuals_id_bottom = 342;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20069 and visuals id 271.
    /// </summary>
    public static Item Amythest (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20069;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 271;
        buffer.visuals_id_bottom = 271;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20072 and visuals id 282.
    /// </summary>
    public static Item Columnbranium_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20072;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 282;
        buffer.visuals_id_bottom = 282;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20073 and visuals id 296.
    /// </summary>
    public static Item Cosmolite_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20073;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 296;
        buffer.visuals_id_bottom = 296;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20068 and visuals id 263.
    /// </summary>
    public static Item Lithium_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20068;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 263;
        buffer.visuals_id_bottom = 263;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20070 and visuals id 281.
    /// </summary>
    public static Item Osmium_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20070;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 281;
        buffer.visuals_id_bottom = 281;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20071 and visuals id 274.
    /// </summary>
    public static Item Rhodolite (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20071;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 274;
        buffer.visuals_id_bottom = 274;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20074 and visuals id 289.
    /// </summary>
    public static Item Tenticlicium_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20074;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 289;
        buffer.visuals_id_bottom = 289;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }
    
    /// <summary>
    /// Built like Torch, with item_id 20089 and visuals id 340.
    /// </summary>
    public static Item WarptiteTorch (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20089;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 340;
        buffer.visuals_id_bottom = 340;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20083 and visuals id 318.
    /// </summary>
    public static Item Aarken_Stone (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20083;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 318;
        buffer.visuals_id_bottom = 318;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20085 and visuals id 325.
    /// </summary>
    public static Item Pebrio_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20085;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 325;
        buffer.visuals_id_bottom = 325;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);

        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20084 and visuals id 339.
    /// </summary>
    public static Item Warptite_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20084;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 339;
        buffer.visuals_id_bottom = 339;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }

    /// <summary>
    /// Same template with item_id 20086 and visuals id 326.
    /// </summary>
    public static Item Zipica_Ingot (ushort amount) {
        Item buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20086;
        buffer.durability_current = 0;
        buffer.durability_original = 0;
        buffer.amount = amount;
        buffer.stackable = true;
        buffer.max_stack_size = InventoryCore.defaultThingStackSize;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        buffer.visuals_id_top = 326;
        buffer.visuals_id_bottom = 326;
        buffer.visuals_color_top = new SerializableColor(255, 255, 255);
        buffer.visuals_color_bottom = new SerializableColor(255, 255, 255);


        return buffer;
    }


    //WAND

    public static Item Wand_Water () {
        // Single-item factory like NotchSword, but with every typepower at 0, so its only
        // distinguishing numbers are its durability and looks.
        var buffer = new Item();
        buffer.itemType = ItemType.Thing;
        buffer.item_id = 20035;
        // 24 in both fields is the smallest starting durability of the three single-item
        // factories, against NotchSword's 64 and Ivy_FinemVitae's 1234.
        buffer.durability_current = 24;
        buffer.durability_original = 24;
        buffer.amount = 0;
        buffer.stackable = false;
        buffer.max_stack_size = 0;

        buffer.typepower_wood = 0;
        buffer.typepower_stone = 0;
        buffer.typepower_soil = 0;
        buffer.typepower_other = 0;

        // Wand_Water is the only single-item factory that splits its look across two visuals ids,
        // 48 and 49, with colors 16,182,232 on top and 132,142,142 below.
        buffer.visuals_id_top = 48;
        buffer.visuals_id_bottom = 49;
        buffer.visuals_color_top = new SerializableColor(16, 182, 232);
        buffer.visuals_color_bottom = new SerializableColor(132, 142, 142);

        return buffer;
    }

    //STACK

    public static Item BlockStack (ushort id, ushort amount) {
        // Unlike every other factory here, this one builds a Block item for whatever id the caller
        // gives. For example BlockStack(5, 10) returns an item whose item_id and block_id are both
        // 5 and whose block_amount is 10.
        Item buffer = new Item();
        buffer.itemType = ItemType.Block;
        buffer.item_id = id;
        // item_id and block_id always receive the same value here, so code reading either field of
        // a stack built by this factory gets the same id.
        buffer.block_id = id;
        // The count goes to block_amount rather than amount, so code that reads block stacks has
        // to use this field; amount is never assigned here.
        buffer.block_amount = amount;
        // The cap comes from InventoryCore.defaultBlockStackSize and is stored in max_amount,
        // apart from the max_stack_size the Thing factories fill.
        buffer.max_amount = InventoryCore.defaultBlockStackSize;

        // Durability, stackable, typepower and visuals are never assigned in this factory, so they
        // keep whatever values a new Item starts with.
        return buffer;
    }
}
