/*
 * Defines the blue painted rock block and its pillar, side slab, slab, stair and wall forms, with
 * ids 484 to 497. Each primary shape class carries the shape's recipe, its placement check and its
 * CollectResult. The orientation subclasses change only their id, null out the recipe and call a
 * different BaseMeshing routine. All forms share the base block's stone type, sound, dig time and
 * single texture cell.
 */
using UnityEngine;

/// <summary>
/// Full blue stone block, id 484. It is the ingredient in every recipe below and the ancestor of
/// every blue shape.
/// </summary>
public class STDRock_Painted_Blue : BlockData
{
    public override ushort blockID { get { return 484; } }
    public override string blockName { get { return "Blue Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }

    /// <summary>
    /// Every call returns a fresh MeshUVSet with the cell pair (10, 4) on all six faces.
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet { PX_X = 10, PX_Y = 4, NX_X = 10, NX_Y = 4, PY_X = 10, PY_Y = 4, NY_X = 10, NY_Y = 4, PZ_X = 10, PZ_Y = 4, NZ_X = 10, NZ_Y = 4 }; } }
}

/// <summary>
/// Blue pillar, id 491, made one at a time from two base blocks in cells b2 and c2.
/// </summary>
public class STDRock_Painted_Blue_Pillar : STDRock_Painted_Blue
{
    public override ushort blockID { get { return 491; } }
    public override string blockName { get { return "Blue Painted Rock Pillar"; } }

    /// <summary>
    /// Non-solid like every shaped form; only the full block inherits the BlockData default.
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
                    name= "STDRock_Painted_Blue_Pillar",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 484, b3 =  0 ,
                    c1 =  0 ,  c2 = 484, c3 =  0 ,
                    result = StandardItems.BlockStack(491, 1)
                }
            };
        }
    }
    /// <summary>
    /// Null for both, so callers must treat these lists as possibly absent.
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
    /// Returns its own id, 491, since the pillar has no other forms to fold back into.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

/// <summary>
/// East-facing blue side slab, id 494, and the parent of the three other side-slab orientations.
/// </summary>
public class STDRock_Painted_Blue_Sideslab_PX : STDRock_Painted_Blue
{
    public override ushort blockID { get { return 494; } }
    public override string blockName { get { return "Blue Painted Rock Sideslab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    // The first column of the grid (a1, b1, c1), filled with base blocks, yields
                    // three 494 side slabs.
                    name = "STDRock_Painted_Blue_Sideslab",
                    a1 = 484, a2 =  0 , a3 =  0 ,
                    b1 = 484, b2 = 0  , b3 =  0 ,
                    c1 = 484, c2 = 0  , c3 =  0 ,
                    result = StandardItems.BlockStack(494, 3)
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

    /// <summary>
    /// All orientations inherit this one standalone mesh, because only Draw is overridden in the
    /// variants.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Maps a direction string to a side-slab id and ignores both heights. For example, "nw" gives
    /// 495 and "se" gives 494. A string outside the eight cases returns the current instance's
    /// blockID, so a placed 496 stays 496.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 496;
            case "e":
            case "se":
                return 494;
            case "s":
            case "sw":
                return 497;
            case "w":
            case "nw":
                return 495;
        }
        return blockID;
    }

    /// <summary>
    /// Every blue side-slab orientation inherits this and yields one 494.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(494, 1);
    }
}

/// <summary>
/// West-facing side slab, id 495.
/// </summary>
public class STDRock_Painted_Blue_Sideslab_NX : STDRock_Painted_Blue_Sideslab_PX
{
    public override ushort blockID { get { return 495; } }
    /// <summary>
    /// Overridden with null so each orientation does not repeat the PX recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// North-facing side slab, id 496.
/// </summary>
public class STDRock_Painted_Blue_Sideslab_PZ : STDRock_Painted_Blue_Sideslab_PX
{
    public override ushort blockID { get { return 496; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}
/// <summary>
/// South-facing side slab, id 497.
/// </summary>
public class STDRock_Painted_Blue_Sideslab_NZ : STDRock_Painted_Blue_Sideslab_PX
{
    public override ushort blockID { get { return 497; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Upper blue slab, id 485. Its recipe of three base blocks in row c produces lower slabs, 486.
/// </summary>
public class STDRock_Painted_Blue_Slab_PY : STDRock_Painted_Blue
{
    public override ushort blockID { get { return 485; } }
    public override string blockName { get { return "Blue Painted Rock Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name= "STDRock_Painted_Blue_Slab",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 0 ,  b3 =  0 ,
                    c1 =  484 ,  c2 = 484 ,  c3 =  484 ,
                    result = StandardItems.BlockStack(486, 3)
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
    /// Upper slab only when height exceeds yPos strictly. For example, 2.5 against 2.0 gives 485,
    /// and 2.0 against 2.0 gives 486.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 485;
        }
        return 486;
    }

    /// <summary>
    /// Both slab forms inherit this and return one lower slab, 486.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(486, 1);
    }
}

/// <summary>
/// Lower blue slab, id 486. It replaces both mesh calls with the lower-half builders.
/// </summary>
public class STDRock_Painted_Blue_Slab_NY : STDRock_Painted_Blue_Slab_PY
{
    public override ushort blockID { get { return 486; } }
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
/// Blue stairs, id 487. Six base blocks fill a stepped pattern across rows a to c and produce three
/// stairs.
/// </summary>
public class STDRock_Painted_Blue_Stairs_PX : STDRock_Painted_Blue
{
    public override ushort blockID { get { return 487; } }
    public override string blockName { get { return "Blue Painted Rock Stairs"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Blue_Stairs",
                    a1 = 484, a2 =  0 , a3 =  0 ,
                    b1 = 484, b2 = 484 , b3 =  0 ,
                    c1 = 484, c2 = 484 , c3 =  484 ,
                    result = StandardItems.BlockStack(487, 3)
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

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Direction decides the stair id: "n"/"ne" gives 489, "e"/"se" gives 487, "s"/"sw" gives 490
    /// and "w"/"nw" gives 488. Any other input returns blockID unchanged.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 489;
            case "e":
            case "se":
                return 487;
            case "s":
            case "sw":
                return 490;
            case "w":
            case "nw":
                return 488;
        }
        return blockID;
    }

    /// <summary>
    /// Inherited by all four stair orientations, so each of them returns one 487.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(487, 1);
    }
}

/// <summary>
/// West-facing stairs, id 488.
/// </summary>
public class STDRock_Painted_Blue_Stairs_NX : STDRock_Painted_Blue_Stairs_PX
{
    public override ushort blockID { get { return 488; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// North-facing stairs, id 489.
/// </summary>
public class STDRock_Painted_Blue_Stairs_PZ : STDRock_Painted_Blue_Stairs_PX
{
    public override ushort blockID { get { return 489; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// South-facing stairs, id 490.
/// </summary>
public class STDRock_Painted_Blue_Stairs_NZ : STDRock_Painted_Blue_Stairs_PX
{
    public override ushort blockID { get { return 490; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Blue wall along X, id 492. Six base blocks across rows b and c make three walls.
/// </summary>
public class STDRock_Painted_Blue_Wall_X : STDRock_Painted_Blue
{
    public override ushort blockID { get { return 492; } }
    public override string blockName { get { return "Blue Painted Rock Wall"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Blue_Wall",
                    a1 = 0 , a2 =  0 , a3 =  0 ,
                    b1 = 484, b2 = 484 , b3 =  484 ,
                    c1 = 484, c2 = 484 , c3 =  484 ,
                    result = StandardItems.BlockStack(492, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Passes blockID in addition to position and UVSet, as the other wall mesher in this file
        // does.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only east and west headings, with "se" and "nw", give the Z wall 493. Other directions keep
    /// blockID, which is 493 when Wall_Z runs this.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 493;
            case "w":
            case "nw":
                return 493;
        }
        return blockID;
    }

    /// <summary>
    /// Both wall orientations return a single 492.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(492, 1);
    }
}

/// <summary>
/// Z-axis blue wall, id 493, drawn with Wall_Z and carrying no recipe of its own.
/// </summary>
public class STDRock_Painted_Blue_Wall_Z : STDRock_Painted_Blue_Wall_X
{
    public override ushort blockID { get { return 493; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
