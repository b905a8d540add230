/*
 * Defines the polished schist shape blocks: pillar, side slab, slab, stairs and wall, each
 * deriving from STDSchist_Polished and overriding its ID, name, recipe, draw calls and drop. Every
 * shape except the pillar is a family of orientation variants. The first class of each family
 * holds the recipe, the drop and a HeightDirectionCheck that returns the variant ID matching a
 * direction or, for slabs, a height comparison. The other classes in the family change only
 * blockID, Draw and a null recipe list. Recipes are 3×3 grids, with rows a to c and columns 1 to
 * 3; non-zero slots hold the ingredient ID 414.
 */
using UnityEngine;

/// <summary>
/// Pillar 421 has no orientation variants, so it has no HeightDirectionCheck override.
/// </summary>
public class STDSchist_Polished_Pillar : STDSchist_Polished
{
    public override ushort blockID { get { return 421; } }
    public override string blockName { get { return "Polished Schist Pillar"; } }
    /// <summary>
    /// Every shape in this file returns false here, and orientation variants inherit it from the
    /// first class of their family.
    /// </summary>
    public override bool solid { get { return false; } }

    /// <summary>
    /// The array is built fresh on each read. ID 414 in b2 and c2, a two-high stack in the middle
    /// column, yields one pillar of 421.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDSchist_Polished_Pillar", a1 = 0, a2 = 0, a3 = 0, 
                                                        b1 = 0, b2 = 414, b3 = 0, 
                                                        c1 = 0, c2 = 414, c3 = 0,
                                                        result = StandardItems.BlockStack(421, 1) },
    }; } }
    /// <summary>
    /// Every shape here returns null for both results and outputs, overriding whatever
    /// STDSchist_Polished returns.
    /// </summary>
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Pillar(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Pillar(mesh, UVSet); }
    /// <summary>
    /// Because blockID is virtual, the drop here is 421; a subclass with a different blockID would
    /// drop its own ID.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(blockID, 1); }
}

/// <summary>
/// Side slab family 424 to 427. This +X class holds the name, recipe, drop and direction table; the
/// NX 425, PZ 426 and NZ 427 subclasses override only blockID, Draw and recipes.
/// </summary>
public class STDSchist_Polished_Sideslab_PX : STDSchist_Polished
{
    public override ushort blockID { get { return 424; } }
    public override string blockName { get { return "Polished Schist Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// ID 414 down the whole left column (a1, b1, c1) yields three side slabs of 424.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDSchist_Polished_Sideslab", a1 = 414, a2 = 0, a3 = 0, 
                                                    b1 = 414, b2 = 0, b3 = 0, 
                                                    c1 = 414, c2 = 0, c3 = 0,
                                                    result = StandardItems.BlockStack(424, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet); }
    /// <summary>
    /// The subclasses don't override SingleVoxelDraw, so one SideHalfBlock mesh serves all four
    /// orientations.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.SideHalfBlock(mesh, UVSet); }
    /// <summary>
    /// Maps a direction string to the variant ID and never reads height or yPos. Each diagonal
    /// folds into the cardinal before it, going clockwise: n and ne give 426 (PZ), e and se 424
    /// (PX), s and sw 427 (NZ), w and nw 425 (NX). The three subclasses inherit this method, so the
    /// table is the same whichever variant is asked.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 426;
            case "e":
            case "se":
                return 424;
            case "s":
            case "sw":
                return 427;
            case "w":
            case "nw":
                return 425;

            // Any other string, including null or "N" in upper case, returns the caller's own
            // blockID, which differs per subclass because blockID is virtual.
            default:
                return blockID;
        }
    }
    /// <summary>
    /// The subclasses inherit this, so every orientation drops the +X item 424.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(424, 1); }
}

public class STDSchist_Polished_Sideslab_NX : STDSchist_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 425; } }
    /// <summary>
    /// Null, so that only the PX class supplies the side slab recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet); }
}

public class STDSchist_Polished_Sideslab_PZ : STDSchist_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 426; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet); }
}

public class STDSchist_Polished_Sideslab_NZ : STDSchist_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 427; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet); }
}

/// <summary>
/// Slab pair: 415 draws the upper half and 416 the lower half. The recipe and the drop both give
/// 416, not this class's own 415.
/// </summary>
public class STDSchist_Polished_Slab_PY : STDSchist_Polished
{
    public override ushort blockID { get { return 415; } }
    public override string blockName { get { return "Polished Schist Slab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// ID 414 across the bottom row (c1 to c3) yields three slabs of 416, the NY lower variant.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDSchist_Polished_Slab", a1  = 0, a2 = 0, a3 = 0, 
                                                    b1 = 0, b2 = 0, b3 = 0, 
                                                    c1 = 414, c2 = 414, c3 = 414,
                                                    result = StandardItems.BlockStack(416, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); }
    /// <summary>
    /// Ignores direction and compares only the two floats. A strictly greater height gives 415, the
    /// upper half; anything else gives 416, the lower half. Example: height 3.6 against yPos 3.5
    /// gives 415, while equal values of 3.5 give 416. Slab_NY inherits this method, so both slabs
    /// answer the same way.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 415;
        }
        else
        {
            return 416;
        }
    }
    public override Item CollectResult() { return StandardItems.BlockStack(416, 1); }
}

public class STDSchist_Polished_Slab_NY : STDSchist_Polished_Slab_PY
{
    public override ushort blockID { get { return 416; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet); }
    /// <summary>
    /// Unlike the other orientation variants, this class also overrides SingleVoxelDraw, so its
    /// standalone mesh is the lower half rather than the upper half inherited from Slab_PY.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Lower(mesh, UVSet); }
}

/// <summary>
/// Stair family 417 to 420. The PX class owns the name, recipe, drop and direction table; NX 418,
/// PZ 419 and NZ 420 override only blockID, Draw and recipes.
/// </summary>
public class STDSchist_Polished_Stairs_PX : STDSchist_Polished
{
    public override ushort blockID { get { return 417; } }
    public override string blockName { get { return "Polished Schist Stairs"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// A staircase of ID 414 yields three stairs of 417: one in a1, two in b1 and b2, and three in
    /// c1 to c3, six in all.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDSchist_Polished_Stairs", a1 = 414, a2 = 0, a3 = 0, 
                                                        b1 = 414, b2 = 414, b3 = 0, 
                                                        c1 = 414, c2 = 414, c3 = 414,
                                                        result = StandardItems.BlockStack(417, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.StairBlock(mesh, UVSet); }

    /// <summary>
    /// Uses the same folding as the side slabs with the stair IDs: n and ne give 419 (PZ), e and se
    /// 417 (PX), s and sw 420 (NZ), w and nw 418 (NX). Anything else keeps the caller's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 419;
            case "e":
            case "se":
                return 417;
            case "s":
            case "sw":
                return 420;
            case "w":
            case "nw":
                return 418;

            default:
                return blockID;
        }
    }
    /// <summary>
    /// All four stair orientations inherit this and drop 417.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(417, 1); }
}

public class STDSchist_Polished_Stairs_NX : STDSchist_Polished_Stairs_PX
{
    public override ushort blockID { get { return 418; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet); }
}

public class STDSchist_Polished_Stairs_PZ : STDSchist_Polished_Stairs_PX
{
    public override ushort blockID { get { return 419; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet); }
}

public class STDSchist_Polished_Stairs_NZ : STDSchist_Polished_Stairs_PX
{
    public override ushort blockID { get { return 420; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet); }
}

/// <summary>
/// Wall pair: 422 along X and 423 along Z. This class holds the name, recipe and drop for both.
/// </summary>
public class STDSchist_Polished_Wall_X : STDSchist_Polished
{
    public override ushort blockID { get { return 422; } }
    public override string blockName { get { return "Polished Schist Wall"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// ID 414 filling rows b and c, six slots, yields three walls of 422.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {name = "STDSchist_Polished_Wall", a1 = 0, a2 = 0, a3 = 0, 
                                                        b1 = 414                , b2 = 414               , b3 = 414,
                                                        c1 = 414                , c2 = 414               , c3 = 414,
                                                        result = StandardItems.BlockStack(422, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// These are the only Draw calls in this file that also pass blockID, so Wall_X and Wall_Z
    /// receive the variant's own ID.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Wall(mesh, UVSet); }
    /// <summary>
    /// Only east and west switch to the Z wall: e, se, w and nw all return 423, and every other
    /// string returns the caller's blockID. On Wall_X, "n" gives 422. Wall_Z inherits this method,
    /// so there "n" gives 423, and every case on Wall_Z yields 423.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 423;
            case "w":
            case "nw":
                return 423;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Both wall orientations drop 422.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(422, 1); }
}

public class STDSchist_Polished_Wall_Z : STDSchist_Polished_Wall_X
{
    public override ushort blockID { get { return 423; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID); }
}
