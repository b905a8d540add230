// The StandardItems members its callers use that StandardItems.cs does not hold: the sandstone block ids,
// BlockStack with one argument (one block) and the item factories with no argument (the ApparatusData.item
// template, amount 0 like the ScriptedItems' `item`s).
public static partial class StandardItems
{
    public const ushort sandstone = 18;
    public const ushort smoothSandstone = 638;
    public const ushort sandSlabPieces = 639;

    public static Item BlockStack (ushort id) { return BlockStack(id, 1); }

    public static Item Bread () { return Bread(0); }
    public static Item Carrot () { return Carrot(0); }
    public static Item Corn () { return Corn(0); }
    public static Item Corn_Cooked () { return Corn_Cooked(0); }
    public static Item Grape () { return Grape(0); }
    public static Item Grumroom () { return Grumroom(0); }
    public static Item Grumroom_Cooked () { return Grumroom_Cooked(0); }
    public static Item Plumphelmet () { return Plumphelmet(0); }
    public static Item Plumphelmet_Cooked () { return Plumphelmet_Cooked(0); }
    public static Item Spud () { return Spud(0); }
    public static Item Spud_Cooked () { return Spud_Cooked(0); }
    public static Item Wheat () { return Wheat(0); }
    public static Item Wheat_Seeds () { return Wheat_Seeds(0); }
    public static Item Apple () { return Apple(0); }
    public static Item Banana () { return Banana(0); }
    public static Item Cherry () { return Cherry(0); }
    public static Item Lemon () { return Lemon(0); }
    public static Item Lime () { return Lime(0); }
    public static Item Oringe () { return Oringe(0); }
    public static Item Sign () { return Sign(0); }
    public static Item FurnicaPlank_Stick () { return FurnicaPlank_Stick(0); }
    public static Item OakPlank_Stick () { return OakPlank_Stick(0); }
    public static Item PinePlank_Stick () { return PinePlank_Stick(0); }
    public static Item RedwoodPlank_Stick () { return RedwoodPlank_Stick(0); }
    public static Item YewPlank_Stick () { return YewPlank_Stick(0); }
    public static Item SparktenTorch () { return SparktenTorch(0); }
    public static Item Cobalt_Ingot () { return Cobalt_Ingot(0); }
}
