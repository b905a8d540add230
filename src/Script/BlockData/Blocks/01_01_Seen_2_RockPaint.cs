/*
 * Defines the black painted rock block and its shaped forms: pillar, side slab, slab, stairs and
 * wall. Each form is a subclass that reports a fixed ushort id, a name, texture cells and a mesh
 * builder. The orientation variants of a shape derive from one primary class. That class holds the
 * shape's only recipe, the check that picks which oriented id to place, and the item CollectResult
 * returns. Placed blocks are meshed by BaseMeshing with chunk coordinates, while SVBaseMeshing
 * builds a standalone mesh from the same UVSet.
 */
using UnityEngine;

/// <summary>
/// Full stone block with id 512. Every black shape below derives from it and keeps its block type,
/// sound, dig time and UV set, since none of them overrides those.
/// </summary>
public class STDRock_Painted_Black : BlockData
{
    public override ushort blockID { get { return 512; } }
    public override string blockName { get { return "Black Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }

    /// <summary>
    /// Each read builds a new MeshUVSet. All six face entries use the same cell pair (10, 7), so
    /// every face of this block and of its derived shapes uses one texture cell.
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet { PX_X = 10, PX_Y = 7, NX_X = 10, NX_Y = 7, PY_X = 10, PY_Y = 7, NY_X = 10, NY_Y = 7, PZ_X = 10, PZ_Y = 7, NZ_X = 10, NZ_Y = 7 }; } }
}

/// <summary>
/// Pillar, id 519, crafted from two base blocks in cells b2 and c2, yielding one pillar. It has no
/// orientation variants and no HeightDirectionCheck override.
/// </summary>
public class STDRock_Painted_Black_Pillar : STDRock_Painted_Black
{
    public override ushort blockID { get { return 519; } }
    public override string blockName { get { return "Black Painted Rock Pillar"; } }

    /// <summary>
    /// Shaped forms report false here; the base block leaves solid to the BlockData default.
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
                    name= "STDRock_Painted_Black_Pillar",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 512, b3 =  0 ,
                    c1 =  0 ,  c2 = 512, c3 =  0 ,
                    result = StandardItems.BlockStack(519, 1)
                }
            };
        }
    }
    /// <summary>
    /// Both return null rather than an empty array, so code reading results or outputs must handle
    /// null for these blocks.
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
    /// Returns one block of its own id, 519, because the pillar has a single form.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

/// <summary>
/// East-facing side slab, id 522. The NX, PZ and NZ classes below replace only the id, the recipe
/// (with null) and the placed-mesh call, and inherit everything else from here.
/// </summary>
public class STDRock_Painted_Black_Sideslab_PX : STDRock_Painted_Black
{
    public override ushort blockID { get { return 522; } }
    public override string blockName { get { return "Black Painted Rock Sideslab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    // Three base blocks in cells a1, b1 and c1 give three side slabs of id 522.
                    name = "STDRock_Painted_Black_Sideslab",
                    a1 = 512, a2 =  0 , a3 =  0 ,
                    b1 = 512, b2 = 0  , b3 =  0 ,
                    c1 = 512, c2 = 0  , c3 =  0 ,
                    result = StandardItems.BlockStack(522, 3)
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
    /// Chooses which of the four side-slab ids to place from a direction string; height and yPos
    /// are ignored. Each cardinal is paired with one diagonal: "sw" gives 525 (NZ) and "ne" gives
    /// 524 (PZ). Any other string, including null, falls through to blockID. For a call inherited
    /// by a variant, that is the variant's own id.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 524;
            case "e":
            case "se":
                return 522;
            case "s":
            case "sw":
                return 525;
            case "w":
            case "nw":
                return 523;
        }
        return blockID;
    }

    /// <summary>
    /// All four side-slab forms inherit this, so breaking any of ids 522 to 525 returns a single
    /// 522.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(522, 1);
    }
}

/// <summary>
/// West-facing side slab. Only the id, the null recipe and the placed mesher differ from the PX
/// class.
/// </summary>
public class STDRock_Painted_Black_Sideslab_NX : STDRock_Painted_Black_Sideslab_PX
{
    public override ushort blockID { get { return 523; } }
    /// <summary>
    /// Null so that the PX recipe is not repeated for this orientation.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// North-facing side slab, id 524, chosen by the "n" and "ne" cases.
/// </summary>
public class STDRock_Painted_Black_Sideslab_PZ : STDRock_Painted_Black_Sideslab_PX
{
    public override ushort blockID { get { return 524; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}
/// <summary>
/// South-facing side slab, id 525, chosen by the "s" and "sw" cases.
/// </summary>
public class STDRock_Painted_Black_Sideslab_NZ : STDRock_Painted_Black_Sideslab_PX
{
    public override ushort blockID { get { return 525; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Upper slab, id 513. The recipe and CollectResult both produce the lower slab 514, so id 513
/// comes from HeightDirectionCheck at placement.
/// </summary>
public class STDRock_Painted_Black_Slab_PY : STDRock_Painted_Black
{
    public override ushort blockID { get { return 513; } }
    public override string blockName { get { return "Black Painted Rock Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name= "STDRock_Painted_Black_Slab",
                    a1 =  0 ,  a2 =  0 , a3 =  0 ,
                    b1 =  0 ,  b2 = 0 ,  b3 =  0 ,
                    c1 =  512 ,  c2 = 512 ,  c3 =  512 ,
                    result = StandardItems.BlockStack(514, 3)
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
    /// Picks the upper or lower slab from two heights and ignores direction. Height 1.7 against
    /// yPos 1.2 gives 513. Equal values such as 1.2 and 1.2 fail the strict &gt; and give 514.
    /// Slab_NY inherits this unchanged, so both slab forms choose the same way.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 513;
        }
        return 514;
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(514, 1);
    }
}

/// <summary>
/// Lower slab, id 514. It overrides both mesh builders so the placed mesh and the standalone mesh
/// both show the lower half.
/// </summary>
public class STDRock_Painted_Black_Slab_NY : STDRock_Painted_Black_Slab_PY
{
    public override ushort blockID { get { return 514; } }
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
/// Stairs, id 515. Six base blocks in cells a1, b1, b2, c1, c2 and c3 make three stairs.
/// </summary>
public class STDRock_Painted_Black_Stairs_PX : STDRock_Painted_Black
{
    public override ushort blockID { get { return 515; } }
    public override string blockName { get { return "Black Painted Rock Stairs"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Black_Stairs",
                    a1 = 512, a2 =  0 , a3 =  0 ,
                    b1 = 512, b2 = 512 , b3 =  0 ,
                    c1 = 512, c2 = 512 , c3 =  512 ,
                    result = StandardItems.BlockStack(515, 3)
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
    /// Uses the same pairing as the side slab: "n"/"ne" gives 517, "e"/"se" gives 515, "s"/"sw"
    /// gives 518 and "w"/"nw" gives 516. Any other string keeps the caller's own id.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 517;
            case "e":
            case "se":
                return 515;
            case "s":
            case "sw":
                return 518;
            case "w":
            case "nw":
                return 516;
        }
        return blockID;
    }

    /// <summary>
    /// All four stair orientations inherit this and return one 515.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(515, 1);
    }
}

public class STDRock_Painted_Black_Stairs_NX : STDRock_Painted_Black_Stairs_PX
{
    public override ushort blockID { get { return 516; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Black_Stairs_PZ : STDRock_Painted_Black_Stairs_PX
{
    public override ushort blockID { get { return 517; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDRock_Painted_Black_Stairs_NZ : STDRock_Painted_Black_Stairs_PX
{
    public override ushort blockID { get { return 518; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Wall along X, id 520. Six base blocks in rows b and c make three walls.
/// </summary>
public class STDRock_Painted_Black_Wall_X : STDRock_Painted_Black
{
    public override ushort blockID { get { return 520; } }
    public override string blockName { get { return "Black Painted Rock Wall"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                  {
                    name = "STDRock_Painted_Black_Wall",
                    a1 = 0 , a2 =  0 , a3 =  0 ,
                    b1 = 512, b2 = 512 , b3 =  512 ,
                    c1 = 512, c2 = 512 , c3 =  512 ,
                    result = StandardItems.BlockStack(520, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// Unlike the other shapes, the wall meshers also receive blockID.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z,UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only "e"/"se" and "w"/"nw" switch to the Z wall, 521; every other string returns blockID.
    /// Wall_Z inherits this, and its blockID is also 521.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 521;
            case "w":
            case "nw":
                return 521;
        }
        return blockID;
    }

    /// <summary>
    /// Both wall forms return a single 520.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(520, 1);
    }
}

/// <summary>
/// Z-axis wall, id 521. It differs from Wall_X only in id, null recipe and the Wall_Z mesher.
/// </summary>
public class STDRock_Painted_Black_Wall_Z : STDRock_Painted_Black_Wall_X
{
    public override ushort blockID { get { return 521; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
