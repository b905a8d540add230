/*
 * Describes Tar Rock, block 793, a stone-type block with dig time 9 and the pair (1, 11) on all
 * six faces, plus twelve Result entries that each turn it into an ItemType.Thing item with item_id
 * 20020. The pillar, slab, side slab, stair and wall classes derive from it and keep its type,
 * sound, dig time and UV set. Each of them overrides results to null, so the part list stays with
 * the plain block. Digging Tar Stone yields 793, and Tar Stone's outputs entry turns 793 back into
 * 779.
 */
using UnityEngine;


/// <summary>
/// No CollectResult is declared here, so what digging Tar Rock itself yields comes from BlockData.
/// </summary>
public class TarRock : BlockData
{

    /// <summary>
    /// The shape recipes and TarStone's output entry write 793 as a literal and do not read this
    /// property. A new ID would have to be changed in each of those places too.
    /// </summary>
    public override ushort blockID
    {
        get
        {
            return 793;
        }
    }

    /// <summary>
    /// Every shape base class replaces this name. The NX, NZ, PZ, NY and Z variants do not, so they
    /// show their parent shape's name.
    /// </summary>
    public override string blockName
    {
        get
        {
            return "Tar Rock";
        }
    }

    /// <summary>
    /// None of the Tar Rock shapes overrides blockType, soundType or digTime, so all of them share
    /// these stone values.
    /// </summary>
    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType
    {
        get
        {
            return SoundType.stone;
        }
    }

    /// <summary>
    /// Dig time 9 is half a unit below TarStone's 9.5.
    /// </summary>
    public override float digTime
    {
        get
        {
            return 9f;
        }
    }

    /// <summary>
    /// Twelve entries in two tiers: the first six have reqlevel 9, and the six whose names start
    /// with U have reqlevel 10. All outputs share itemType Thing, item_id 20020, amount 0,
    /// stackable false, the default Thing stack size and white top and bottom colors. They differ
    /// only in durability, typepower and visuals_id.
    /// </summary>
    public override Result[] results
    {
        // Names are unique within the list. Because item_id and itemType are identical across all
        // twelve, only the name, visuals_id and stats tell the entries apart.
        get
        {
            // A new array with new Item objects is built on every read, so changing a returned
            // Item does not affect the next read.
            return new Result[] {
                new Result{
                    // inputCase reads the virtual blockID, so a subclass's list would carry that
                    // subclass's ID. Every shown shape returns null instead, so only 793 appears
                    // here. From tier 9 to tier 10, the pickhead's stone power goes 14 to 15, the
                    // axehead's other power 4 to 5, the blade's 10 to 11 and the handle's
                    // durability 1820 to 2082. The hilt stays at 1082 and the spadehead at soil 8.
                    // Heads and blades carry durability 0, and each entry uses its own visuals_id
                    // between 245 and 256, the same on top and bottom.
                    name = "TarRock_Handle",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 1820,
                        durability_original = 1820,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 250,
                        visuals_id_bottom = 250,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "TarRock_Hilt",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 1082,
                        durability_original = 1082,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 245,
                        visuals_id_bottom = 245,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "TarRock_Pickhead",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 14,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 247,
                        visuals_id_bottom = 247,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "TarRock_Spadehead",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 8,
                        typepower_other = 0,
                        visuals_id_top = 249,
                        visuals_id_bottom = 249,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "TarRock_Axehead",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 8,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 4,
                        visuals_id_top = 248,
                        visuals_id_bottom = 248,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "TarRock_Blade",
                    inputCase = blockID,
                    reqlevel = 9,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 10,
                        visuals_id_top = 246,
                        visuals_id_bottom = 246,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Handle",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 2082,
                        durability_original = 2082,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 254,
                        visuals_id_bottom = 254,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Hilt",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 1082,
                        durability_original = 1082,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 255,
                        visuals_id_bottom = 255,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Pickhead",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 15,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 251,
                        visuals_id_bottom = 251,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Spadehead",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 8,
                        typepower_other = 0,
                        visuals_id_top = 253,
                        visuals_id_bottom = 253,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Axehead",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 8,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 5,
                        visuals_id_top = 252,
                        visuals_id_bottom = 252,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                },
                new Result{
                    name = "UTarRock_Blade",
                    inputCase = blockID,
                    reqlevel = 10,
                    output = new Item{
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0, 
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 11,
                        visuals_id_top = 256,
                        visuals_id_bottom = 256,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    },
                }
            };
        }
    }

    /// <summary>
    /// The shapes pass this set to their mesh builders, so they all look like plain Tar Rock. It
    /// differs from TarStone's (0, 11) only in X.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            // A new MeshUVSet is built on each read, with the same pair for the positive and
            // negative X, Y and Z faces.
            return new MeshUVSet
            {
                PX_X = 1,
                PX_Y = 11,
                NX_X = 1,
                NX_Y = 11,
                PY_X = 1,
                PY_Y = 11,
                NY_X = 1,
                NY_Y = 11,
                PZ_X = 1,
                PZ_Y = 11,
                NZ_X = 1,
                NZ_Y = 11
            };
        }
    }



}
