/*
 * Defines the Warp Rock block family: a full cube plus pillar, slab, side-slab, stair and wall
 * shapes, all subclasses of it. None of the shaped variants override block type, sound, dig time
 * or texture cell, so they inherit these from the cube. The cube carries six Result entries keyed
 * to its own ID, while each shape root sets results and outputs to null and offers one crafting
 * recipe made from cubes. In each shape chain the root class holds the recipe, the orientation
 * switch and the drop, and its orientation subclasses change only blockID, Draw and recipes.
 * HeightDirectionCheck picks which orientation ID gets placed, and CollectResult folds all
 * orientations back into one item.
 */
using UnityEngine;
using UnityEngine.UI;

public class WarpRock : BlockData
{
    public override ushort blockID { get { return 876; } }

    public override string blockName { get { return "Warp Rock"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    /// <summary>
    /// None of the shaped variants in this file override digTime, blockType or soundType, so they
    /// all inherit these cube values.
    /// </summary>
    public override float digTime { get { return 13.5f; } }

    /// <summary>
    /// The getter builds a new array of six Result objects on every access, so editing the returned
    /// array changes nothing for later callers. All six use inputCase 876, the ID this class
    /// returns, and reqlevel 13. They share item_id 20020 and differ only in durability, the four
    /// typepower values and the visual ID.
    /// </summary>
    public override Result[] results
    {
        get
        {
            Result[] _r = new Result[6];
            // The first two entries carry durability (6090 and 6009) and no typepower. The other
            // four have zero durability and put power into one or two typepower fields instead;
            // for example, the fifth entry gives wood 10 and other 8.
            _r[0] = new Result
            {
                name = "WarpRock_Handle",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
                {
                    itemType = ItemType.Thing,
                    item_id = 20020,
                    durability_current = 6090,
                    durability_original = 6090,
                    amount = 0,
                    stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0,
                    typepower_stone = 0,
                    typepower_soil = 0,
                    typepower_other = 0,
                    visuals_id_top = 336,
                    visuals_id_bottom = 336,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            _r[1] = new Result
            {
                name = "WarpRock_Hilt",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
                {
                    itemType = ItemType.Thing,
                    item_id = 20020,
                    durability_current = 6009,
                    durability_original = 6009,
                    amount = 0,
                    stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0,
                    typepower_stone = 0,
                    typepower_soil = 0,
                    typepower_other = 0,
                    visuals_id_top = 337,
                    visuals_id_bottom = 337,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            _r[2] = new Result
            {
                name = "WarpRock_Pickhead",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
                {
                    itemType = ItemType.Thing,
                    item_id = 20020,
                    durability_current = 0,
                    durability_original = 0,
                    amount = 0,
                    stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0,
                    typepower_stone = 24,
                    typepower_soil = 0,
                    typepower_other = 0,
                    visuals_id_top = 333,
                    visuals_id_bottom = 333,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            _r[3] = new Result
            {
                name = "WarpRock_Spadehead",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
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
                    typepower_soil = 12,
                    typepower_other = 0,
                    visuals_id_top = 335,
                    visuals_id_bottom = 335,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            _r[4] = new Result
            {
                name = "WarpRock_Axehead",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
                {
                    itemType = ItemType.Thing,
                    item_id = 20020,
                    durability_current = 0,
                    durability_original = 0,
                    amount = 0,
                    stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 10,
                    typepower_stone = 0,
                    typepower_soil = 0,
                    typepower_other = 8,
                    visuals_id_top = 334,
                    visuals_id_bottom = 334,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            _r[5] = new Result
            {
                name = "WarpRock_Blade",
                inputCase = 876,
                reqlevel = 13,
                output = new Item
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
                    typepower_other = 14,
                    visuals_id_top = 338,
                    visuals_id_bottom = 338,
                    visuals_color_top = new Serializables.SerializableColor(255, 255, 255),
                    visuals_color_bottom = new Serializables.SerializableColor(255, 255, 255)
                }
            };
            return _r;
        }
    }

    /// <summary>
    /// All six faces point at the same atlas cell (X 1, Y 17), so the cube looks the same from
    /// every side. The shaped subclasses inherit this getter and pass its value to their mesh
    /// builders.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get {
            MeshUVSet _s = new MeshUVSet
            {
                PX_X = 1,
                PX_Y = 17,
                NX_X = 1,
                NX_Y = 17,
                PY_X = 1,
                PY_Y = 17,
                NY_X = 1,
                NY_Y = 17,
                PZ_X = 1,
                PZ_Y = 17,
                NZ_X = 1,
                NZ_Y = 17
            };
            return _s;
        }
    }
}

/// <summary>
/// This shape has a single ID and no orientation subclasses, so it doesn't override
/// HeightDirectionCheck and simply drops itself.
/// </summary>
public class WarpRock_Pillar : WarpRock
{
    public override ushort blockID { get { return 883; } }
    public override string blockName { get { return "Warp Rock Pillar"; } }

    /// <summary>
    /// Each shaped variant reports not solid, while the cube leaves solid to the BlockData default.
    /// </summary>
    public override bool solid { get { return false; } }

    /// <summary>
    /// Two cubes stacked in the middle column (b2 and c2) make one pillar; every other cell is 0.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            _r[0] = new Recipe
            {
                name = "WarpRock_Pillar",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 0,
                b2 = 876,
                b3 = 0,
                c1 = 0,
                c2 = 876,
                c3 = 0,
                result = StandardItems.BlockStack(883, 1)
        };
            return _r;
        }
    }

    /// <summary>
    /// Nulling results and outputs keeps the pillar from inheriting the six Result entries of the
    /// cube.
    /// </summary>
    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }

    /// <summary>
    /// Returns its own blockID, 883, which is safe only because no class derives from the pillar.
    /// </summary>
    public override Item CollectResult()
    {

        return StandardItems.BlockStack(blockID, 1);

    }

}

/// <summary>
/// Root of the side-slab chain, which covers IDs 886 to 889. The three subclasses inherit this
/// class's recipe slot, orientation switch, single-voxel mesh and drop.
/// </summary>
public class WarpRock_Sideslab_PX : WarpRock
{
    public override ushort blockID { get { return 886; } }
    public override string blockName { get { return "Warp Rock Sideslab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Three cubes down the first column (a1, b1, c1) make three side-slabs, always of this
            // PX ID.
            _r[0] = new Recipe
            {
                name = "WarpRock_Sideslab",
                a1 = 876,
                a2 = 0,
                a3 = 0,
                b1 = 876,
                b2 = 0,
                b3 = 0,
                c1 = 876,
                c2 = 0,
                c3 = 0,
                result = StandardItems.BlockStack(886, 3)
            };
            return _r;
        }
    }

    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    /// <summary>
    /// The single-voxel mesh is the same for all four orientations, because none of the subclasses
    /// override it.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Ignores height and yPos and maps pairs of directions to fixed IDs: n/ne gives 888 (PZ), e/se
    /// gives 886 (PX), s/sw gives 889 (NZ) and w/nw gives 887 (NX). Because the subclasses inherit
    /// this method, calling it on NX with "e" still returns 886. Any other string, null included,
    /// falls to default and returns the caller's own blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne": return 888;
            case "e":
            case "se": return 886;
            case "s":
            case "sw": return 889;
            case "w":
            case "nw": return 887;
            default: return blockID;
        }
    }

    /// <summary>
    /// Every orientation drops a PX side-slab (886), since all subclasses inherit this override;
    /// this keeps the drop the same as the recipe output.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(886, 1);
    }
}

/// <summary>
/// Setting recipes to null here, and in the other two subclasses, leaves the PX class as the only
/// source of the side-slab recipe.
/// </summary>
public class WarpRock_Sideslab_NX : WarpRock_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 887; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class WarpRock_Sideslab_PZ : WarpRock_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 888; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class WarpRock_Sideslab_NZ : WarpRock_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 889; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// ID 877 is the upper half of the slab. Both the recipe and the drop use 878, the lower-half ID
/// that Slab_NY declares.
/// </summary>
public class WarpRock_Slab_PY : WarpRock
{
    public override ushort blockID { get { return 877; } }

    public override string blockName { get { return "Warp Rock Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Three cubes across the bottom row (c1 to c3) make three slabs of ID 878, not this
            // class's own 877.
            _r[0] = new Recipe
            {
                name = "WarpRock_Slab",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 0,
                b2 = 0,
                b3 = 0,
                c1 = 876,
                c2 = 876,
                c3 = 876,
                result = StandardItems.BlockStack(878, 3)
            };
            return _r;
        }
    }

    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// Chooses the half by comparing height with yPos, and ignores the direction. For example,
    /// height 2.7 against yPos 2.5 gives 877 (upper), while an equal or lower height gives 878.
    /// Slab_NY inherits this method unchanged.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
            return 877;
        return 878;
    }

    /// <summary>
    /// Both halves drop 878, so collecting an upper slab returns the same lower-slab item that the
    /// recipe makes.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(878, 1);
    }
}

/// <summary>
/// This lower half overrides both mesh calls, because the single-voxel view differs between the two
/// halves; the side-slab and stair subclasses only override Draw.
/// </summary>
public class WarpRock_Slab_NY : WarpRock_Slab_PY
{
    public override ushort blockID
    {
        get { return 878; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}

/// <summary>
/// Root of the stair chain, which covers IDs 879 to 882 and uses the same layout as the side-slab
/// chain.
/// </summary>
public class WarpRock_Stairs_PX : WarpRock
{
    public override ushort blockID { get { return 879; } }

    public override string blockName { get { return "Warp Rock Stairs"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Six cubes in a stepped shape (a1; b1 and b2; c1, c2 and c3) make three stairs of ID
            // 879.
            _r[0] = new Recipe
            {
                name = "WarpRock_Stairs",
                a1 = 876,
                a2 = 0,
                a3 = 0,
                b1 = 876,
                b2 = 876,
                b3 = 0,
                c1 = 876,
                c2 = 876,
                c3 = 876,
                result = StandardItems.BlockStack(879, 3)
            };
            return _r;
        }
    }

    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Uses the same direction pairing as the side-slab: n/ne gives 881, e/se gives 879, s/sw gives
    /// 882 and w/nw gives 880. Height and yPos are not used.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne": return 881;
            case "e":
            case "se": return 879;
            case "s":
            case "sw": return 882;
            case "w":
            case "nw": return 880;
            default: return blockID;
        }
    }

    /// <summary>
    /// All four stair orientations drop 879, because they inherit this override.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(879, 1);
    }
}

public class WarpRock_Stairs_NX : WarpRock_Stairs_PX
{
    public override ushort blockID
    {
        get { return 880; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class WarpRock_Stairs_PZ : WarpRock_Stairs_PX
{
    public override ushort blockID
    {
        get { return 881; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

}

public class WarpRock_Stairs_NZ : WarpRock_Stairs_PX
{
    public override ushort blockID
    {
        get { return 882; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }

}

/// <summary>
/// The wall has two orientations, 884 for this class and 885 for Wall_Z.
/// </summary>
public class WarpRock_Wall_X : WarpRock
{


    public override ushort blockID { get { return 884; } }
    public override string blockName { get { return "Warp Rock Wall"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Six cubes filling rows b and c make three walls of ID 884.
            _r[0] = new Recipe
            {
                name = "WarpRock_Wall",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 876,
                b2 = 876,
                b3 = 876,
                c1 = 876,
                c2 = 876,
                c3 = 876,
                result = StandardItems.BlockStack(884, 3)
            };
            return _r;
        }
    }

    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// Passes blockID along with the UV set, so when the inherited ID is replaced in Wall_Z, the
    /// mesh call there receives 885.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// East and west pairs return 885. Every other direction, such as n, ne, s or sw, falls to
    /// default and returns the caller's blockID: 884 on Wall_X and 885 on Wall_Z, so on Wall_Z
    /// every direction gives 885.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se": return 885;
            case "w":
            case "nw": return 885;
            default: return blockID;
        }
    }
    /// <summary>
    /// Both wall orientations drop 884.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(884, 1);
    }
}

/// <summary>
/// Recipes is set to null here, so only Wall_X lists the wall recipe.
/// </summary>
public class WarpRock_Wall_Z : WarpRock_Wall_X
{
    public override ushort blockID { get { return 885; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
