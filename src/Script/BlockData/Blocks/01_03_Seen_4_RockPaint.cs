/*
 * Defines the cyan painted rock block and its shaped forms, with ids 470 to 483. Each shape's
 * primary class owns its recipe, its placement check and its CollectResult. Placement calls
 * HeightDirectionCheck on it to choose an oriented or upper or lower id, and orientation
 * subclasses then differ only in id, null recipe and mesher. Every form inherits the base block's
 * stone type, sound, dig time and texture cell.
 */
using UnityEngine;

/// <summary>
/// Full cyan stone block, id 470. Every shaped cyan form inherits from it and uses it as the recipe
/// ingredient.
/// </summary>
public class STDRock_Painted_Cyan : BlockData
{
    public override ushort blockID { get { return 470; } }
    public override string blockName { get { return "Cyan Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }

    /// <summary>
    /// The same cell pair (10, 3) is set on all six faces, and a new MeshUVSet is built on each
    /// get.
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet { PX_X = 10, PX_Y = 3, NX_X = 10, NX_Y = 3, PY_X = 10, PY_Y = 3, NY_X = 10, NY_Y = 3, PZ_X = 10, PZ_Y = 3, NZ_X = 10, NZ_Y = 3 }; } }
}

/// <summary>
/// Cyan pillar, id 477, from two base blocks in cells b2 and c2, yielding one.
/// </summary>
public class STDRock_Painted_Cyan_Pillar : STDRock_Painted_Cyan
{
    public override ushort blockID { get { return 477; } }
    public override string blockName { get { return "Cyan Painted Rock Pillar"; } }

    /// <summary>
    /// Shaped forms return false here; only the full block keeps the BlockData default.
    /// </summary>
    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name= "STDRock_Painted_Cyan_Pillar",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 470, b3 =  0 ,
                    c1 =  0 ,  c2 = 470, c3 =  0 ,
                    result = StandardItems.BlockStack(477, 1)
                }
            };
        }
    }
    /// <summary>
    /// Null for both properties, not empty arrays.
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
    /// Returns one 477, the pillar's own id, since it has no variants.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

/// <summary>
/// East-facing cyan side slab, id 480. The NX, PZ and NZ subclasses inherit its name, solidity,
/// check and drop.
/// </summary>
public class STDRock_Painted_Cyan_Sideslab_PX : STDRock_Painted_Cyan
{
    public override ushort blockID { get { return 480; } }
    public override string blockName { get { return "Cyan Painted Rock Sideslab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    // Base blocks in a1, b1 and c1 make three side slabs of id 480.
                    name = "STDRock_Painted_Cyan_Sideslab",
                    a1 = 470, a2 =  0 , a3 =  0 ,
                    b1 = 470, b2 = 0  , b3 =  0 ,
                    c1 = 470, c2 = 0  , c3 =  0 ,
                    result = StandardItems.BlockStack(480, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Ignores both heights and maps the direction string to one of ids 480 to 483. For example,
    /// "s" gives 483 and "ne" gives 482. An unmatched or null string returns the instance's own
    /// blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 482;
            case "e":
            case "se":
                return 480;
            case "s":
            case "sw":
                return 483;
            case "w":
            case "nw":
                return 481;
        }
        return blockID;
    }

    /// <summary>
    /// All four cyan side-slab orientations inherit this, so each returns one 480.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(480, 1);
    }
}

/// <summary>
/// West-facing side slab, id 481.
/// </summary>
public class STDRock_Painted_Cyan_Sideslab_NX : STDRock_Painted_Cyan_Sideslab_PX
{
    public override ushort blockID { get { return 481; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// North-facing side slab, id 482.
/// </summary>
public class STDRock_Painted_Cyan_Sideslab_PZ : STDRock_Painted_Cyan_Sideslab_PX
{
    public override ushort blockID { get { return 482; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}
/// <summary>
/// South-facing side slab, id 483.
/// </summary>
public class STDRock_Painted_Cyan_Sideslab_NZ : STDRock_Painted_Cyan_Sideslab_PX
{
    public override ushort blockID { get { return 483; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Upper cyan slab, id 471. Three base blocks in row c yield three lower slabs, 472, not this id.
/// </summary>
public class STDRock_Painted_Cyan_Slab_PY : STDRock_Painted_Cyan
{
    public override ushort blockID { get { return 471; } }
    public override string blockName { get { return "Cyan Painted Rock Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name= "STDRock_Painted_Cyan_Slab",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 0 ,  b3 =  0 ,
                    c1 =  470 ,  c2 = 470 ,  c3 =  470 ,
                    result = StandardItems.BlockStack(472, 3)
                }
            };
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
    /// Compares the two heights and ignores direction. Height 0.8 over yPos 0.5 gives 471, while a
    /// tie gives 472 because the comparison is strict. Slab_NY inherits this unchanged.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 471;
        }
        return 472;
    }

    /// <summary>
    /// Both slab forms inherit this and return one 472.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(472, 1);
    }
}

/// <summary>
/// Lower cyan slab, id 472. It overrides both mesh builders to draw the lower half.
/// </summary>
public class STDRock_Painted_Cyan_Slab_NY : STDRock_Painted_Cyan_Slab_PY
{
    public override ushort blockID { get { return 472; } }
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
/// Cyan stairs, id 473. Six base blocks in a1, b1, b2, c1, c2 and c3 make three.
/// </summary>
public class STDRock_Painted_Cyan_Stairs_PX : STDRock_Painted_Cyan
{
    public override ushort blockID { get { return 473; } }
    public override string blockName { get { return "Cyan Painted Rock Stairs"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Cyan_Stairs",
                    a1 = 470, a2 =  0 , a3 =  0 ,
                    b1 = 470, b2 = 470 , b3 =  0 ,
                    c1 = 470, c2 = 470 , c3 =  470 ,
                    result = StandardItems.BlockStack(473, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    /// <summary>
    /// Stair orientations override only Draw, so all of them use this standalone mesh.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Maps directions to stair ids: "n"/"ne" gives 475, "e"/"se" gives 473, "s"/"sw" gives 476 and
    /// "w"/"nw" gives 474. Anything else returns blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 475;
            case "e":
            case "se":
                return 473;
            case "s":
            case "sw":
                return 476;
            case "w":
            case "nw":
                return 474;
        }
        return blockID;
    }

    /// <summary>
    /// Every stair orientation inherits this and returns one 473.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(473, 1);
    }
}

/// <summary>
/// West-facing stairs, id 474.
/// </summary>
public class STDRock_Painted_Cyan_Stairs_NX : STDRock_Painted_Cyan_Stairs_PX
{
    public override ushort blockID { get { return 474; } }
    /// <summary>
    /// Null so that the PX recipe is not repeated by each orientation.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// North-facing stairs, id 475.
/// </summary>
public class STDRock_Painted_Cyan_Stairs_PZ : STDRock_Painted_Cyan_Stairs_PX
{
    public override ushort blockID { get { return 475; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// South-facing stairs, id 476.
/// </summary>
public class STDRock_Painted_Cyan_Stairs_NZ : STDRock_Painted_Cyan_Stairs_PX
{
    public override ushort blockID { get { return 476; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Cyan wall along X, id 478. Six base blocks across rows b and c produce three.
/// </summary>
public class STDRock_Painted_Cyan_Wall_X : STDRock_Painted_Cyan
{
    public override ushort blockID { get { return 478; } }
    public override string blockName { get { return "Cyan Painted Rock Wall"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Cyan_Wall",
                    a1 = 0 , a2 =  0 , a3 =  0 ,
                    b1 = 470, b2 = 470 , b3 =  470 ,
                    c1 = 470, c2 = 470 , c3 =  470 ,
                    result = StandardItems.BlockStack(478, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // The wall mesher is the only mesher here that also receives blockID.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// "e"/"se" and "w"/"nw" both return 479; every other direction keeps blockID, 478.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 479;
            case "w":
            case "nw":
                return 479;
        }
        return blockID;
    }

    /// <summary>
    /// Returns one 478 when collected.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(478, 1);
    }
}
