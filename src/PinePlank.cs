/*
 * Defines the pine plank block, id 74, and its pillar shape. PinePlank supplies the wood type and
 * sound, a dig time of 3, three recipes, six Result entries keyed on id 74 and a single UV pair
 * for every face. The pillar inherits the type, sound, dig time and UV set, and replaces the id,
 * name, solidity, recipe, results, outputs, drawing and dropped item. Every getter constructs its
 * array or object anew, so editing what one read returns leaves the next read unchanged.
 */
using UnityEngine;

public class PinePlank : BlockData
{
    /// <summary>
    /// Id 74 recurs as a literal in the plank recipe results, in every Result's inputCase and in
    /// the pillar recipe, so all of them must change together with it.
    /// </summary>
    public override ushort blockID
    {
        get
        {
            return 74;
        }
    }

    public override string blockName
    {
        get
        {
            return "Pine Plank";
        }
    }

    public override BlockType blockType
    {
        get
        {
            // The pillar does not override the type or the sound, so it is wood in both as well.
            return BlockType.wood;
        }
    }

    public override SoundType soundType
    {
        get
        {
            return SoundType.wood;
        }
    }

    public override float digTime
    {
        get
        {
            // The pillar does not override this, so a pine pillar also takes 3.
            return 3;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            // Three recipes, each using only b2: id 67 gives four planks, while id 66 and id 768
            // each give one, so the first input yields four times as much as either of the others.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "PinePlank_From_Log",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 67,
                    b3 = 0,
                    c1 = 0,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(74,4)
                },
                new Recipe()
                {
                    name = "PinePlank_From_Leaves",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 66,
                    b3 = 0,
                    c1 = 0,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(74,1)
                },
                new Recipe()
                {
                    name = "PinePlank_From_CherryLeaves",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 768,
                    b3 = 0,
                    c1 = 0,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(74,1)
                }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            // All six entries share inputCase 74 and reqlevel 0, and an output with item_id 20020,
            // amount 0, not stackable and InventoryCore's default thing stack size. Within each
            // entry the top and bottom visuals ids are equal, and every colour is 255, 255, 255.
            return new Result[]
            {
                new Result()
                {
                    // In order, the six entries are: handle, durability 64, no power, visuals 148;
                    // hilt, durability 42, no power, visuals 151; pickhead, stone 4, visuals 146;
                    // spadehead, soil 2, visuals 149; axehead, wood 3 and other 2, visuals 147;
                    // blade, other 3, visuals 150. The pickhead, spadehead, axehead and blade all
                    // have 0 on both durability counters.
                    name = "PinePlank_Handle",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 64,
                        durability_original = 64,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 148,
                        visuals_id_bottom = 148,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "PinePlank_Hilt",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 42,
                        durability_original = 42,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 151,
                        visuals_id_bottom = 151,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "PinePlank_Pickhead",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 4,
                        typepower_soil = 0,
                        typepower_other = 0,
                        visuals_id_top = 146,
                        visuals_id_bottom = 146,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "PinePlank_Spadehead",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 0,
                        typepower_stone = 0,
                        typepower_soil = 2,
                        typepower_other = 0,
                        visuals_id_top = 149,
                        visuals_id_bottom = 149,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "PinePlank_Axehead",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
                        itemType = ItemType.Thing,
                        item_id = 20020,
                        durability_current = 0,
                        durability_original = 0,
                        amount = 0,
                        stackable = false,
                        max_stack_size = InventoryCore.defaultThingStackSize,
                        typepower_wood = 3,
                        typepower_stone = 0,
                        typepower_soil = 0,
                        typepower_other = 2,
                        visuals_id_top = 147,
                        visuals_id_bottom = 147,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "PinePlank_Blade",
                    inputCase = 74,
                    reqlevel = 0,
                    output = new Item()
                    {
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
                        typepower_other = 3,
                        visuals_id_top = 150,
                        visuals_id_bottom = 150,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                }
            };
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            // All six faces get the pair X 2, Y 3, where the oak plank uses X 5, Y 3. The pillar
            // inherits this set and passes it to both Pillar routines.
            return new MeshUVSet()
            {
                PX_X = 2,
                PX_Y = 3,
                NX_X = 2,
                NX_Y = 3,
                PY_X = 2,
                PY_Y = 3,
                NY_X = 2,
                NY_Y = 3,
                PZ_X = 2,
                PZ_Y = 3,
                NZ_X = 2,
                NZ_Y = 3
            };
        }
    }
}

/// <summary>
/// Pine pillar, id 178, non-solid and drawn by the Pillar routines of both meshing classes.
/// </summary>
public class PinePlank_Pillar : PinePlank
{
    public override ushort blockID
    {
        get
        {
            return 178;
        }
    }

    public override string blockName
    {
        get
        {
            return "Pine Plank Pillar";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    // Two of id 74, in b2 and c2, make a single pillar, id 178.
                    name = "PinePlank_Pillar",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 74,
                    b3 = 0,
                    c1 = 0,
                    c2 = 74,
                    c3 = 0,
                    result = StandardItems.BlockStack(178,1)
                }
            };
        }
    }

    /// <summary>
    /// Null here and in outputs, replacing PinePlank's six Results, so none of them are keyed on
    /// the pillar.
    /// </summary>
    public override Result[] results
    {
        get
        {
            return null;
        }
    }

    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// The same shape is used for the world mesh and the single-voxel mesh. With no
    /// HeightDirectionCheck override here or in PinePlank, the pillar uses whatever BlockData
    /// provides.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }

    /// <summary>
    /// Uses blockID rather than the literal 178, so the dropped item follows any override of the
    /// id; here it is one of id 178.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}
