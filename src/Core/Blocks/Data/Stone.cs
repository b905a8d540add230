/*
 * Defines plain stone (ID 1) and the stone shapes derived from it: pillar 124, side slabs 114 to
 * 117, slabs 118 and 119, stairs 120 to 123, and walls 109 and 110. STDStone sets the block type,
 * sound, dig time, texture coordinates and one Output entry; the shapes inherit the first four and
 * override outputs, results, recipes, solid, Draw and the drop. In each shape family the first
 * class holds the recipe, name, drop and a HeightDirectionCheck that returns the ID of the variant
 * to use. The remaining variants change only blockID, Draw and a null recipe list, and every
 * recipe is built from ID 1.
 */
using UnityEngine;

/// <summary>
/// Base stone block, and also the base class of every shape below, which inherit its blockType,
/// soundType, digTime and UVSet.
/// </summary>
public class STDStone : BlockData
{
    public override ushort blockID { get { return 1; } }
    public override string blockName { get { return "Stone"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    /// <summary>
    /// No shape overrides this, so all stone shapes share the 4f dig time.
    /// </summary>
    public override float digTime { get { return 4f; } }

    /// <summary>
    /// One Output with inputCase 4 and reqlevel 1 that gives one block of ID 1. Every shape
    /// overrides outputs to null so that it doesn't inherit this entry.
    /// </summary>
    public override Output[] outputs { get { return new Output[] {
        new Output {name = "STDStone", inputCase = 4, reqlevel = 1, result = StandardItems.BlockStack(   1, 1) },
    }; } }

    /// <summary>
    /// Returns a new MeshUVSet on each read, with the same coordinate pair (0, 0) on all six faces,
    /// and every stone shape reuses it.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {
                PX_X = 0, PX_Y = 0,
                NX_X = 0, NX_Y = 0,
                PY_X = 0, PY_Y = 0,
                NY_X = 0, NY_Y = 0,
                PZ_X = 0, PZ_Y = 0,
                NZ_X = 0, NZ_Y = 0,
            };
        }
    }
    /// <summary>
    /// Mining plain stone returns one item of ID 4, not the block's own ID 1. Each shape overrides
    /// this, so none of them drops item 4.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(   4, 1); }
}

public class STDStone_Pillar : STDStone
{
    public override ushort blockID { get { return 124; } }
    public override string blockName { get { return "Stone Pillar"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Stone (ID 1) in b2 and c2, a two-high middle column, yields one pillar of 124.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Pillar", a1 = 0, a2 = 0, a3 = 0, 
                                                        b1 = 0, b2 = 1       , b3 = 0, 
                                                        c1 = 0, c2 = 1       , c3 = 0,
                                                        result = StandardItems.BlockStack(124, 1) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Pillar(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Pillar(mesh, UVSet); }
    /// <summary>
    /// Because blockID is virtual, the pillar drops 124.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(blockID, 1); }
}

/// <summary>
/// Side slab family: PX 114, NX 115, PZ 116 and NZ 117.
/// </summary>
public class STDStone_Sideslab_PX : STDStone
{
    public override ushort blockID { get { return 114; } }
    public override string blockName { get { return "Stone Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Stone down the left column (a1, b1, c1) yields three side slabs of 114.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Sideslab", a1 =  1, a2 = 0, a3 = 0, 
                                                    b1 = 1   , b2 = 0, b3 = 0, 
                                                    c1 = 1   , c2 = 0, c3 = 0,
                                                    result = StandardItems.BlockStack(114, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.SideHalfBlock(mesh, UVSet); }
    /// <summary>
    /// Reads only the direction. n and ne give 116 (PZ), e and se 114 (PX), s and sw 117 (NZ), w
    /// and nw 115 (NX). Other strings, null included, return the caller's blockID. All four
    /// variants share this method through inheritance.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 116;
            case "e":
            case "se":
                return 114;
            case "s":
            case "sw":
                return 117;
            case "w":
            case "nw":
                return 115;

            default:
                return blockID;
        }
    }
    /// <summary>
    /// Every side slab orientation drops 114.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(114, 1); }
}

public class STDStone_Sideslab_NX : STDStone_Sideslab_PX
{
    public override ushort blockID { get { return 115; } }
    /// <summary>
    /// Null, so that only the PX class supplies the side slab recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet); }
}

public class STDStone_Sideslab_PZ : STDStone_Sideslab_PX
{
    public override ushort blockID { get { return 116; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet); }
}

public class STDStone_Sideslab_NZ : STDStone_Sideslab_PX
{
    public override ushort blockID { get { return 117; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet); }
}


/// <summary>
/// Slab pair: 118 draws the upper half and 119 the lower half.
/// </summary>
public class STDStone_Slab_PY : STDStone
{
    public override ushort blockID { get { return 118; } }
    public override string blockName { get { return "Stone Slab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three stone across the bottom row yield three slabs of 119, the lower variant, not this
    /// class's own 118.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Slab", a1 = 0, a2 = 0, a3 = 0, 
                                                        b1 = 0, b2 = 0, b3 = 0, 
                                                        c1 = 1                  , c2 = 1                  , c3 = 1,
                                                        result = StandardItems.BlockStack(119, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); }
    /// <summary>
    /// Only the two floats decide, and direction is not read. Height 5.75 against yPos 5.5 returns
    /// 118, the upper half; height 5.25, or exactly 5.5, returns 119, the lower half.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 118;
        }
        else
        {
            return 119;
        }
    }
    /// <summary>
    /// Both slab variants drop 119.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(119, 1); }
}

public class STDStone_Slab_NY : STDStone_Slab_PY
{
    public override ushort blockID { get { return 119; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet); }
    /// <summary>
    /// Overrides SingleVoxelDraw as well, so the standalone mesh is the lower half rather than the
    /// upper half inherited from Slab_PY.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Lower(mesh, UVSet); }
}

/// <summary>
/// Stair family: PX 120, PZ 121, NX 122, NZ 123. Here PZ has a lower ID than NX, the reverse of the
/// side slab numbering, so the ID order can't be carried over from one family to another.
/// </summary>
public class STDStone_Stairs_PX : STDStone
{
    public override ushort blockID { get { return 120; } }
    public override string blockName { get { return "Stone Stairs"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Six stone in column-1 steps, one in row a, two in row b and three in row c, yield three
    /// stairs of 120.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Stairs", a1 =  1, a2 = 0, a3 = 0, 
                                                        b1 =  1                  , b2 =  1                  , b3 = 0, 
                                                        c1 =  1                  , c2 =  1                  , c3 =  1,
                                                        result = StandardItems.BlockStack(120, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.StairBlock(mesh, UVSet); }

    /// <summary>
    /// n and ne give 121 (PZ), e and se 120 (PX), s and sw 123 (NZ), w and nw 122 (NX). Other
    /// strings keep the caller's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 121;
            case "e":
            case "se":
                return 120;
            case "s":
            case "sw":
                return 123;
            case "w":
            case "nw":
                return 122;

            default:
                return blockID;
        }
    }
    /// <summary>
    /// Every stair orientation drops 120.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(120, 1); }
}

public class STDStone_Stairs_NX : STDStone_Stairs_PX
{
    public override ushort blockID { get { return 122; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet); }
}

public class STDStone_Stairs_PZ : STDStone_Stairs_PX
{
    public override ushort blockID { get { return 121; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet); }
}

public class STDStone_Stairs_NZ : STDStone_Stairs_PX
{
    public override ushort blockID { get { return 123; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet); }
}

/// <summary>
/// Wall pair: 109 along X and 110 along Z.
/// </summary>
public class STDStone_Wall_X : STDStone
{
    public override ushort blockID { get { return 109; } }
    public override string blockName { get { return "Stone Wall"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Six stone filling rows b and c yield three walls of 109.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDStone_Wall", a1 = 0, a2 = 0, a3 = 0, 
                                            b1 =  1                 , b2 =  1               , b3 =  1,
                                            c1 =  1                 , c2 =  1               , c3 =  1,
                                            result = StandardItems.BlockStack(109, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// Passes blockID to Wall_X, unlike the other shape draws here; Wall_Z below does the same with
    /// 110.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Wall(mesh, UVSet); }
    /// <summary>
    /// e, se, w and nw all give 110. Every other direction returns the caller's blockID, which is
    /// 109 on Wall_X and 110 on Wall_Z, so on Wall_Z every result is 110.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 110;
            case "w":
            case "nw":
                return 110;
            default:
                return blockID;
        }
    }

    /// <summary>
    /// Both wall orientations drop 109.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(109, 1); }
}

public class STDStone_Wall_Z : STDStone_Wall_X
{
    public override ushort blockID { get { return 110; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID); }
}
