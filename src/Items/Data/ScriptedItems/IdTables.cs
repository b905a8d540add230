// The id names the ScriptedItems use (Items/Data/ScriptedItems), mapped onto the classes and constants that hold the
// ids; only the tool-part icon indices have no holder: they take icon indices no other item uses (190..236), and
// the Furnica bow the one left between the other bows' icons (176..180).

public static class item_id
{
    public const ushort Handle = ItemID.CustomItemPart;
    public const ushort Diamond_Gemstone = ItemID.Diamond;
    public const ushort Gold_Ingot = ItemID.Gold_Ingot;
    public const ushort Iron_Ingot = ItemID.Iron_Ingot;
    public const ushort M_Ingot = ItemID.Mythril_Ingot;
    public const ushort Ti_Ingot = ItemID.Titanium_Ingot;
    public const ushort Item_Coal = ItemID.Coal;
    public const ushort Sparkten = ItemID.Sparkten;
    public const ushort Torch = ItemID.Torch;
}

public static class alliditems
{
    // recipe ingredients
    public const ushort id_Item_Coal = ItemID.Coal;
    public static readonly ushort id_Blockof_Diamond = new DiamondBlock().blockID;
    public static readonly ushort id_Blockof_Gold = new GoldBlock().blockID;
    public static readonly ushort id_Item_BlockofIron = new IronBlock().blockID;
    public static readonly ushort id_Item_BlockofCoal = new CoalBlock().blockID;
    public static readonly ushort id_Ingot_Mythril = new MythrilBlock().blockID;
    public static readonly ushort id_Ingot_Titanium = new TitaniumBlock().blockID;
    public static readonly ushort id_Item_Sparkten = new SparktenBlock().blockID;
    public static readonly ushort id_Item_OreMythril = new BeckStone_MythrilOre().blockID;
    public static readonly ushort id_Item_OreTitanium = new BeckStone_TitaniumOre().blockID;
    public static readonly ushort id_OakPlank = new OakPlank().blockID;
    public static readonly ushort id_YewPlank = new YewPlank().blockID;
    public static readonly ushort id_FurnicaPlank = new FurnicaPlank().blockID;
    public static readonly ushort id_PinePlank = new PinePlank().blockID;
    public static readonly ushort id_RedwoodPlank = new RedwoodPlank().blockID;

    // icon indices (Item.visuals_id_*)
    public const ushort id_Item_FurnicaPlankbow = 179;
    public const ushort id_Item_IronAxe = 190, id_Item_IronBlade = 191, id_Item_IronBlade2 = 192, id_Item_IronHandle = 193, id_Item_IronHilt = 194, id_Item_IronPick = 195, id_Item_IronSpade = 196;
    public const ushort id_Item_GoldAxe = 197, id_Item_GoldBlade = 198, id_Item_GoldBlade2 = 199, id_Item_GoldBlade2_2 = 200, id_Item_GoldBlade2_3 = 201, id_Item_GoldHandle = 202, id_Item_GoldHilt = 203, id_Item_GoldPick = 204, id_Item_GoldSpade = 205;
    public const ushort id_Item_DiamondAxe = 208, id_Item_DiamondBattleaxe = 209, id_Item_DiamondBlade_Small = 210, id_Item_DiamondBlade_Med = 211, id_Item_DiamondBlade_Large = 212, id_Item_DiamondHandle = 213, id_Item_DiamondHilt = 214, id_Item_DiamondPick = 215, id_Item_DiamondSpade = 217;
    public const ushort id_Item_MythrilAxe = 218, id_Item_MythrilBlade = 219, id_Item_MythrilHandle = 220, id_Item_MythrilHilt = 221, id_Item_MythrilPick = 222, id_Item_MythrilSpade = 223;
    public const ushort id_Item_TitaniumAxe = 231, id_Item_TitaniumBlade = 232, id_Item_TitaniumHandle = 233, id_Item_TitaniumHilt = 234, id_Item_TitaniumPick = 235, id_Item_TitaniumSpade = 236;
}

public static class blocks
{
    public static readonly ushort id_YewLog = new YewLog().blockID;
    public static readonly ushort id_FurnicaLog = new FurnicaLog().blockID;
    public static readonly ushort id_PineLog = new PineLog().blockID;
    public static readonly ushort id_OakLog = new OakLog().blockID;
    public static readonly ushort id_RedwoodLog = new RedwoodLog().blockID;
    public static readonly ushort id_Torch = new Popup_Torch().blockID;
}
