/*
 * Defines the oak plank block, id 237, and a pillar shape derived from it. OakPlank supplies the
 * wood type, the wood sound, a dig time of 3, two recipes, six Result entries keyed on id 237 and
 * one UV pair shared by every face. The pillar and the other oak shape classes derived from
 * OakPlank inherit the type, sound, dig time and UV set, and replace their own id, name, solidity,
 * recipe and drawing. Each getter builds fresh arrays or objects on every read, so changing a
 * returned recipe or item does not change what the next read returns.
 */
using UnityEngine;

public class OakPlank : BlockData
{
    /// <summary>
    /// Id 237 also appears as a literal in the pillar recipe, in every Result's inputCase and in
    /// the oak shape recipes, so changing it means updating all of those as well.
    /// </summary>
    public override ushort blockID
    {
        get
        {
            return 237;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.wood;
        }
    }

    public override SoundType soundType
    {
        get
        {
            // No oak shape class in these files overrides the type or the sound, so all of them
            // are wood in both.
            return SoundType.wood;
        }
    }

    public override float digTime
    {
        get
        {
            // None of the derived oak shapes overrides this either, so slabs, stairs, walls, side
            // slabs and the pillar all take 3.
            return 3;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            // Both recipes use only b2: id 235 alone gives four of id 237, and id 234 alone gives
            // one.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_From_Log",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 235,
                    b3 = 0,
                    c1 = 0,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(237,4)
                },
                new Recipe()
                {
                    name = "OakPlank_From_Leaves",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 234,
                    b3 = 0,
                    c1 = 0,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(237,1)
                }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            // Six entries, all with inputCase 237 and reqlevel 0. Each output is item_id 20020
            // with amount 0, not stackable and InventoryCore's default thing stack size. Within
            // each entry the top and bottom visuals ids are equal and both colours are 255, 255,
            // 255.
            return new Result[]
            {
                new Result()
                {
                    // In order, the six entries are: handle, durability 64, no power, visuals 153;
                    // hilt, durability 42, no power, visuals 157; pickhead, stone 4, visuals 152;
                    // spadehead, soil 2, visuals 155; axehead, wood 3 and other 2, visuals 154;
                    // blade, other 3, visuals 156. Only the handle and hilt carry durability; the
                    // other four have 0 on both durability counters and carry power instead.
                    name = "OakPlank_Handle",
                    inputCase = 237,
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
                        visuals_id_top = 153,
                        visuals_id_bottom = 153,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "OakPlank_Hilt",
                    inputCase = 237,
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
                        visuals_id_top = 157,
                        visuals_id_bottom = 157,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "OakPlank_Pickhead",
                    inputCase = 237,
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
                        visuals_id_top = 152,
                        visuals_id_bottom = 152,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "OakPlank_Spadehead",
                    inputCase = 237,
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
                        visuals_id_top = 155,
                        visuals_id_bottom = 155,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "OakPlank_Axehead",
                    inputCase = 237,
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
                        visuals_id_top = 154,
                        visuals_id_bottom = 154,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                },
                new Result()
                {
                    name = "OakPlank_Blade",
                    inputCase = 237,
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
                        visuals_id_top = 156,
                        visuals_id_bottom = 156,
                        visuals_color_top = new SerializableColor(255, 255, 255),
                        visuals_color_bottom = new SerializableColor(255, 255, 255)
                    }
                }
            };
        }
    }

    /// <summary>
    /// Each of the six faces (P and N on X, Y and Z) gets the pair X 5, Y 3, so the block looks the
    /// same from every side. Every oak shape that passes UVSet to BaseMeshing or SVBaseMeshing
    /// inherits this pair.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {
                PX_X = 5,
                PX_Y = 3,
                NX_X = 5,
                NX_Y = 3,
                PY_X = 5,
                PY_Y = 3,
                NY_X = 5,
                NY_Y = 3,
                PZ_X = 5,
                PZ_Y = 3,
                NZ_X = 5,
                NZ_Y = 3
            };
        }
    }
}

/// <summary>
/// Oak pillar, id 244, drawn by the Pillar routines of BaseMeshing and SVBaseMeshing using the
/// plank's UV set.
/// </summary>
public class OakPlank_Pillar : OakPlank
{
    public override ushort blockID
    {
        get
        {
            return 244;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank Pillar";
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
            // Two of id 237 in b2 and c2 yield a single pillar, id 244.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Pillar",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 237,
                    b3 = 0,
                    c1 = 0,
                    c2 = 237,
                    c3 = 0,
                    result = StandardItems.BlockStack(244,1)
                }
            };
        }
    }

    /// <summary>
    /// Null here and in outputs, replacing the six plank Results, so the pillar has none of them.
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
    /// The same pillar shape is used for the world mesh and the single-voxel mesh. Neither this
    /// class nor OakPlank overrides HeightDirectionCheck, so the pillar uses whatever BlockData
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
    /// Uses blockID rather than a literal, so a subclass that overrides the id would drop its own
    /// id; here it gives one of id 244.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}
