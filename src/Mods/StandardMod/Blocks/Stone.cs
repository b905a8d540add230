/*
 * Defines the stone building blocks of the standard mod: three base cubes (mortar, polished stone
 * and quadbrick) and the slab, stair, wall, sideslab and pillar shapes cut from bricks, mortar and
 * polished stone. Each shape family has one primary class that holds the recipe, name, drop and
 * placement logic. Sibling subclasses change only the block ID and the chunk-meshing call. When a
 * block is placed, HeightDirectionCheck on the held block returns the ID of the orientation
 * variant to put in the world. CollectResult makes every variant in a family drop the same single
 * item. Recipes use a 3×3 grid of block IDs in slots a1 to c3, where 0 marks an empty slot.
 */
using UnityEngine;

/// <summary>
/// Upper-half brick slab (ID 569), and the primary class of the brick slab family. Texture, block
/// type, sound and dig time are not overridden here, so they come from STDStone_Bricks.
/// </summary>
public class STDStone_Bricks_Slab_PY : STDStone_Bricks
{
    public override ushort blockID { get { return 569; } }
    public override string blockName { get { return "Stone Brick Slab"; } }
    /// <summary>
    /// Slabs and every other shape in this file report non-solid, since none of them fills the
    /// whole voxel.
    /// </summary>
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three 568 blocks in the c row craft three of 570, the lower-half ID, not this class's own
    /// 569. The crafted item is the lower slab, and placement then picks the half through
    /// HeightDirectionCheck. A new array and Recipe are built on each get.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Bricks_Slab",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 0,
                    b3 = 0,

                    c1 = 568,
                    c2 = 568,
                    c3 = 568,

                    result = StandardItems.BlockStack(570, 3)
                }
            };
        }
    }

    /// <summary>
    /// Shape blocks return null for both results and outputs, unlike the base cubes, which do not
    /// override them.
    /// </summary>
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// Adds the upper half-height box at (x, y, z) to the chunk mesh, using the inherited brick
    /// UVSet for all faces.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    /// <summary>
    /// Builds the standalone one-voxel mesh, separate from chunk meshing, with the same upper-half
    /// shape.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// Chooses the half from height alone and ignores direction. Only a strictly greater height
    /// gives the upper slab. For example, height 0.7 with yPos 0.5 returns 569, while equal values
    /// such as 0.5 and 0.5 return 570. The subclass inherits this override unchanged, so the result
    /// is the same whichever half is held.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 569;
        }

        return 570;
    }

    /// <summary>
    /// Both halves drop 570, matching what the recipe crafts, so breaking a slab never yields an
    /// upper-half item.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(570, 1);
    }
}

/// <summary>
/// Lower-half brick slab (ID 570). It inherits name, solidity, placement check and drop from the
/// upper slab, and overrides only the ID, recipe and both draw methods.
/// </summary>
public class STDStone_Bricks_Slab_NY : STDStone_Bricks_Slab_PY
{
    public override ushort blockID { get { return 570; } }

    /// <summary>
    /// Null recipes keep the slab recipe listed only once, on the primary class.
    /// </summary>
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
/// Brick stairs facing +X (ID 571), and the primary class of the four-way brick stair family (571
/// to 574). The three other facings subclass it.
/// </summary>
public class STDStone_Bricks_Stairs_PX : STDStone_Bricks
{
    public override ushort blockID { get { return 571; } }
    public override string blockName { get { return "Stone Brick Stairs"; } }
    public override bool solid { get { return false; } }
        
    /// <summary>
    /// Six 568 blocks fill a1, b1, b2, c1, c2 and c3, a stepped layout that yields three 571
    /// stairs.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Bricks_Stairs",

                    a1 = 568,
                    a2 = 0,
                    a3 = 0,

                    b1 = 568,
                    b2 = 568,
                    b3 = 0,

                    c1 = 568,
                    c2 = 568,
                    c3 = 568,

                    result = StandardItems.BlockStack(571, 3)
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
        // Subclasses do not override this, so the standalone mesh is the same stair shape for all
        // four facings.
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Maps the placement direction to a facing: "n"/"ne" gives 573 (PZ), "e"/"se" gives 571 (PX),
    /// "s"/"sw" gives 574 (NZ) and "w"/"nw" gives 572 (NX). Matching is exact and case-sensitive,
    /// so "N" is not matched. height and yPos are unused.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":

                return 573;

            case "e":
            case "se":

                return 571;

            case "s":
            case "sw":

                return 574;

            case "w":
            case "nw":

                return 572;
        }

        // Any other string, including null (a null string switch in C# matches no case), keeps the
        // ID of the instance called. That is 571 here, or for example 572 when called on the NX
        // subclass.
        return blockID;
    }

    /// <summary>
    /// All four facings drop one 571, the only stair ID with a recipe.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(571, 1);
    }
}

/// <summary>
/// Brick stairs facing −X (572). Only the ID, the null recipe and the chunk mesh differ from the +X
/// class.
/// </summary>
public class STDStone_Bricks_Stairs_NX : STDStone_Bricks_Stairs_PX
{
    public override ushort blockID { get { return 572; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Brick stairs facing +Z (573), returned for "n"/"ne" placements.
/// </summary>
public class STDStone_Bricks_Stairs_PZ : STDStone_Bricks_Stairs_PX
{
    public override ushort blockID { get { return 573; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Brick stairs facing −Z (574), returned for "s"/"sw" placements.
/// </summary>
public class STDStone_Bricks_Stairs_NZ : STDStone_Bricks_Stairs_PX
{
    public override ushort blockID { get { return 574; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Brick wall along X (576), and the primary class of the two-way wall family. Its only sibling is
/// the Z wall, 577.
/// </summary>
public class STDStone_Bricks_Wall_X : STDStone_Bricks
{
    public override ushort blockID { get { return 576; } }
    public override string blockName { get { return "Stone Brick Wall"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Six 568 blocks fill the full b and c rows and yield three walls.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Bricks_Wall",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 568,
                    b2 = 568,
                    b3 = 568,

                    c1 = 568,
                    c2 = 568,
                    c3 = 568,

                    result = StandardItems.BlockStack(576, 3)
                }
            };
        }
    }

    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Unlike the other shapes, the wall meshing call also receives blockID. The Z subclass
        // passes 577 through the same parameter.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        // One standalone wall mesh serves both orientations, since the Z class does not override
        // it.
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Both "e"/"se" and "w"/"nw" return the Z wall, 577. The two cases lead to the same result.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":

                return 577;

            case "w":
            case "nw":

                return 577;
        }

        // Every other direction string keeps the instance's own ID. On the X class this gives 576,
        // and on the Z class it gives 577, so "n" leaves a Z wall as Z.
        return blockID;
    }

    /// <summary>
    /// Both wall orientations drop 576.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(576, 1);
    }
}

/// <summary>
/// Brick wall along Z (577). It inherits placement and drop from the X wall.
/// </summary>
public class STDStone_Bricks_Wall_Z : STDStone_Bricks_Wall_X
{
    public override ushort blockID { get { return 577; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}

/// <summary>
/// Stone mortar cube (610), a full block built directly on BlockData. Its mortar shape subclasses
/// inherit blockType, soundType, digTime and UVSet from it.
/// </summary>
public class STDStone_Mortar : BlockData
{
    public override ushort blockID { get { return 610; } }

    public override string blockName { get { return "Stone Mortar"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }

    /// <summary>
    /// Dig time is 5 for each of the three base cubes in this file. Shapes inherit that value.
    /// </summary>
    public override float digTime { get { return 5; } }

    /// <summary>
    /// Two quadbricks (596) in b1 and b2 over two 568 blocks in c1 and c2 yield four mortar blocks.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 596,
                    b2 = 596,
                    b3 = 0,

                    c1 = 568,
                    c2 = 568,
                    c3 = 0,

                    result = StandardItems.BlockStack(610, 4)
                }
            };
        }
    }

    /// <summary>
    /// The same atlas cell, column 2 and row 8, is used on all six faces. A new MeshUVSet is
    /// returned on each get, so callers can change their copy without affecting others.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 2,
                PX_Y = 8,

                NX_X = 2,
                NX_Y = 8,

                PY_X = 2,
                PY_Y = 8,

                NY_X = 2,
                NY_Y = 8,

                PZ_X = 2,
                PZ_Y = 8,

                NZ_X = 2,
                NZ_Y = 8
            };
        }
    }
}

/// <summary>
/// Mortar pillar (617), a single-orientation shape. Unlike the other shape classes, it overrides
/// neither HeightDirectionCheck nor its inherited name or texture settings beyond those shown.
/// </summary>
public class STDStone_Mortar_Pillar : STDStone_Mortar
{
    public override ushort blockID { get { return 617; } }
    public override string blockName { get { return "Stone Mortar Pillar"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Two mortar blocks stacked in b2 and c2 craft one pillar, a 2:1 cost, unlike the 1:1 cost of
    /// the slabs, stairs and walls.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar_Pillar",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 610,
                    b3 = 0,

                    c1 = 0,
                    c2 = 610,
                    c3 = 0,

                    result = StandardItems.BlockStack(617, 1)
                }
            };
        }
    }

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
    /// Drops blockID rather than a literal. With no orientation siblings, that is always 617 for
    /// this class.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

/// <summary>
/// Mortar sideslab against +X (620), and the primary class of the four-way sideslab family (620 to
/// 623).
/// </summary>
public class STDStone_Mortar_Sideslab_PX : STDStone_Mortar
{
    public override ushort blockID { get { return 620; } }
    public override string blockName { get { return "Stone Mortar Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three mortar blocks in the a1, b1, c1 column yield three sideslabs.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar_Sideslab",

                    a1 = 610,
                    a2 = 0,
                    a3 = 0,

                    b1 = 610,
                    b2 = 0,
                    b3 = 0,

                    c1 = 610,
                    c2 = 0,
                    c3 = 0,

                    result = StandardItems.BlockStack(620, 3)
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
        // One standalone side-half mesh is shared by all four facings.
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Same direction table as the stairs: "n"/"ne" gives 622, "e"/"se" gives 620, "s"/"sw" gives
    /// 623 and "w"/"nw" gives 621. Unmatched or null strings keep the instance's own ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":

                return 622;

            case "e":
            case "se":

                return 620;

            case "s":
            case "sw":

                return 623;

            case "w":
            case "nw":

                return 621;
        }

        return blockID;
    }

    /// <summary>
    /// Every sideslab facing drops one 620.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(620, 1);
    }
}

/// <summary>
/// Mortar sideslab against −X (621), chosen for "w"/"nw".
/// </summary>
public class STDStone_Mortar_Sideslab_NX : STDStone_Mortar_Sideslab_PX
{
    public override ushort blockID { get { return 621; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Mortar sideslab against +Z (622), chosen for "n"/"ne".
/// </summary>
public class STDStone_Mortar_Sideslab_PZ : STDStone_Mortar_Sideslab_PX
{
    public override ushort blockID { get { return 622; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Mortar sideslab against −Z (623), chosen for "s"/"sw".
/// </summary>
public class STDStone_Mortar_Sideslab_NZ : STDStone_Mortar_Sideslab_PX
{
    public override ushort blockID { get { return 623; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Upper-half mortar slab (611), and the primary class of the mortar slab pair with 612.
/// </summary>
public class STDStone_Mortar_Slab_PY : STDStone_Mortar
{
    public override ushort blockID { get { return 611; } }
    public override string blockName { get { return "Stone Mortar Slab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// As with brick slabs, the c row of three mortar blocks yields three of the lower-half ID 612,
    /// not 611.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar_Slab",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 0,
                    b3 = 0,

                    c1 = 610,
                    c2 = 610,
                    c3 = 610,

                    result = StandardItems.BlockStack(612, 3)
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
    /// Returns 611 only when height strictly exceeds yPos. Otherwise it returns 612, so a tie
    /// places the lower half.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 611;
        }

        return 612;
    }

    /// <summary>
    /// Both mortar slab halves drop 612.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(612, 1);
    }
}

/// <summary>
/// Lower-half mortar slab (612). It shares name, placement and drop with the upper slab.
/// </summary>
public class STDStone_Mortar_Slab_NY : STDStone_Mortar_Slab_PY
{
    public override ushort blockID { get { return 612; } }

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
/// Mortar stairs facing +X (613), and the primary class of the mortar stair family, 613 to 616.
/// </summary>
public class STDStone_Mortar_Stairs_PX : STDStone_Mortar
{
    public override ushort blockID { get { return 613; } }
    public override string blockName { get { return "Stone Mortar Stairs"; } }
    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar_Stairs",

                    a1 = 610,
                    a2 = 0,
                    a3 = 0,

                    b1 = 610,
                    b2 = 610,
                    b3 = 0,

                    c1 = 610,
                    c2 = 610,
                    c3 = 610,

                    result = StandardItems.BlockStack(613, 3)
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
    /// "n"/"ne" gives 615, "e"/"se" gives 613, "s"/"sw" gives 616 and "w"/"nw" gives 614. Anything
    /// else keeps the current instance's ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":

                return 615;

            case "e":
            case "se":

                return 613;

            case "s":
            case "sw":

                return 616;

            case "w":
            case "nw":

                return 614;
        }

        return blockID;
    }

    /// <summary>
    /// All mortar stair facings drop 613.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(613, 1);
    }
}

/// <summary>
/// Mortar stairs facing −X (614).
/// </summary>
public class STDStone_Mortar_Stairs_NX : STDStone_Mortar_Stairs_PX
{
    public override ushort blockID { get { return 614; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Mortar stairs facing +Z (615).
/// </summary>
public class STDStone_Mortar_Stairs_PZ : STDStone_Mortar_Stairs_PX
{
    public override ushort blockID { get { return 615; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Mortar stairs facing −Z (616).
/// </summary>
public class STDStone_Mortar_Stairs_NZ : STDStone_Mortar_Stairs_PX
{
    public override ushort blockID { get { return 616; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Mortar wall along X (618). Its Z sibling is 619.
/// </summary>
public class STDStone_Mortar_Wall_X : STDStone_Mortar
{
    public override ushort blockID { get { return 618; } }
    public override string blockName { get { return "Stone Mortar Wall"; } }
    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Mortar_Wall",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 610,
                    b2 = 610,
                    b3 = 610,

                    c1 = 610,
                    c2 = 610,
                    c3 = 610,

                    result = StandardItems.BlockStack(618, 3)
                }
            };
        }
    }

    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// East and west directions (with "se" and "nw") switch to the Z wall, 619. All other strings
    /// keep the caller's ID, so an X wall stays 618.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":

                return 619;

            case "w":
            case "nw":

                return 619;
        }

        return blockID;
    }

    /// <summary>
    /// Both mortar wall orientations drop 618.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(618, 1);
    }
}

/// <summary>
/// Mortar wall along Z (619). It inherits the X wall's placement check and drop.
/// </summary>
public class STDStone_Mortar_Wall_Z : STDStone_Mortar_Wall_X
{
    public override ushort blockID { get { return 619; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}

/// <summary>
/// Polished stone cube (582), the base of the polished shapes and the ingredient for quadbricks.
/// </summary>
public class STDStone_Polished : BlockData
{
    public override ushort blockID { get { return 582; } }
    public override string blockName { get { return "Polished Stone"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 5; } }

    /// <summary>
    /// All nine grid slots hold block ID 1 and yield eight polished stones. The grid does not allow
    /// a partial fill.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished",

                    a1 = 1,
                    a2 = 1,
                    a3 = 1,

                    b1 = 1,
                    b2 = 1,
                    b3 = 1,

                    c1 = 1,
                    c2 = 1,
                    c3 = 1,

                    result = StandardItems.BlockStack(582, 8)
                }
            };
        }
    }

    /// <summary>
    /// A single atlas cell, column 4 and row 9, is used on every face. A new object is built on
    /// each get.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 4,
                PX_Y = 9,

                NX_X = 4,
                NX_Y = 9,

                PY_X = 4,
                PY_Y = 9,

                NY_X = 4,
                NY_Y = 9,

                PZ_X = 4,
                PZ_Y = 9,

                NZ_X = 4,
                NZ_Y = 9
            };
        }
    }
}

/// <summary>
/// Polished stone pillar (589). As with the mortar pillar, it has no orientation siblings.
/// </summary>
public class STDStone_Polished_Pillar : STDStone_Polished
{
    public override ushort blockID { get { return 589; } }
    public override string blockName { get { return "Polished Stone Pillar"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Two polished stones in b2 and c2 make one pillar.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished_Pillar",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 582,
                    b3 = 0,

                    c1 = 0,
                    c2 = 582,
                    c3 = 0,

                    result = StandardItems.BlockStack(589, 1)
                }
            };
        }
    }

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
    /// Drops its own blockID, 589.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

/// <summary>
/// Polished stone sideslab against +X (592), and the primary class of the polished sideslab family,
/// 592 to 595.
/// </summary>
public class STDStone_Polished_Sideslab_PX : STDStone_Polished
{
    public override ushort blockID { get { return 592; } }
    public override string blockName { get { return "Polished Stone Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// A column of three polished stones in a1, b1 and c1 yields three sideslabs of 592.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished_Sideslab",

                    a1 = 582,
                    a2 = 0,
                    a3 = 0,

                    b1 = 582,
                    b2 = 0,
                    b3 = 0,

                    c1 = 582,
                    c2 = 0,
                    c3 = 0,

                    result = StandardItems.BlockStack(592, 3)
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
    /// "n"/"ne" gives 594, "e"/"se" gives 592, "s"/"sw" gives 595 and "w"/"nw" gives 593. Other
    /// strings keep the current ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":

                return 594;

            case "e":
            case "se":

                return 592;

            case "s":
            case "sw":

                return 595;

            case "w":
            case "nw":

                return 593;
        }

        return blockID;
    }

    /// <summary>
    /// Every polished sideslab facing drops one 592.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(592, 1);
    }
}

/// <summary>
/// Polished sideslab against −X (593).
/// </summary>
public class STDStone_Polished_Sideslab_NX : STDStone_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 593; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Polished sideslab against +Z (594).
/// </summary>
public class STDStone_Polished_Sideslab_PZ : STDStone_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 594; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Polished sideslab against −Z (595).
/// </summary>
public class STDStone_Polished_Sideslab_NZ : STDStone_Polished_Sideslab_PX
{
    public override ushort blockID { get { return 595; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Upper-half polished slab (583), paired with the lower half 584.
/// </summary>
public class STDStone_Polished_Slab_PY : STDStone_Polished
{
    public override ushort blockID { get { return 583; } }
    public override string blockName { get { return "Polished Stone Slab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three polished stones in the c row craft three of 584, the lower half.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished_Slab",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 0,
                    b3 = 0,

                    c1 = 582,
                    c2 = 582,
                    c3 = 582,

                    result = StandardItems.BlockStack(584, 3)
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
    /// Strictly higher height gives 583. An equal or lower height gives 584. For example, height
    /// 1.2 with yPos 1.5 gives 584.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 583;
        }

        return 584;
    }

    /// <summary>
    /// Both halves drop 584.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(584, 1);
    }
}

/// <summary>
/// Lower-half polished slab (584), the ID that the recipe and the drop both use.
/// </summary>
public class STDStone_Polished_Slab_NY : STDStone_Polished_Slab_PY
{
    public override ushort blockID { get { return 584; } }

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
/// Polished stone stairs facing +X (585), and the primary class of the stair IDs 585 to 588.
/// </summary>
public class STDStone_Polished_Stairs_PX : STDStone_Polished
{
    public override ushort blockID { get { return 585; } }
    public override string blockName { get { return "Polished Stone Stairs"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// The same stepped six-slot layout as the other stairs, using 582, yields three of 585.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished_Stairs",

                    a1 = 582,
                    a2 = 0,
                    a3 = 0,

                    b1 = 582,
                    b2 = 582,
                    b3 = 0,

                    c1 = 582,
                    c2 = 582,
                    c3 = 582,

                    result = StandardItems.BlockStack(585, 3)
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
    /// "n"/"ne" gives 587, "e"/"se" gives 585, "s"/"sw" gives 588 and "w"/"nw" gives 586. Unmatched
    /// strings leave the caller's ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":

                return 587;

            case "e":
            case "se":

                return 585;

            case "s":
            case "sw":

                return 588;

            case "w":
            case "nw":

                return 586;
        }

        return blockID;
    }

    /// <summary>
    /// All polished stair facings drop 585.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(585, 1);
    }
}

/// <summary>
/// Polished stairs facing −X (586).
/// </summary>
public class STDStone_Polished_Stairs_NX : STDStone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 586; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Polished stairs facing +Z (587).
/// </summary>
public class STDStone_Polished_Stairs_PZ : STDStone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 587; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Polished stairs facing −Z (588).
/// </summary>
public class STDStone_Polished_Stairs_NZ : STDStone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 588; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

/// <summary>
/// Polished stone wall along X (590). Its Z sibling is 591.
/// </summary>
public class STDStone_Polished_Wall_X : STDStone_Polished
{
    public override ushort blockID { get { return 590; } }
    public override string blockName { get { return "Polished Stone Wall"; } }
    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Polished_Wall",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 582,
                    b2 = 582,
                    b3 = 582,

                    c1 = 582,
                    c2 = 582,
                    c3 = 582,

                    result = StandardItems.BlockStack(590, 3)
                }
            };
        }
    }

    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// "e"/"se" and "w"/"nw" both give 591. Other directions keep the instance's ID, so a Z wall
    /// stays 591 for "n".
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":

                return 591;

            case "w":
            case "nw":

                return 591;
        }

        return blockID;
    }

    /// <summary>
    /// Both polished wall orientations drop 590.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(590, 1);
    }
}

/// <summary>
/// Polished wall along Z (591). It inherits the placement check and the drop of 590.
/// </summary>
public class STDStone_Polished_Wall_Z : STDStone_Polished_Wall_X
{
    public override ushort blockID { get { return 591; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}

/// <summary>
/// Stone quadbrick cube (596). It is crafted from polished stone and used as an ingredient in the
/// mortar recipe.
/// </summary>
public class STDStone_Quadbrick : BlockData
{
    public override ushort blockID { get { return 596; } }
    public override string blockName { get { return "Stone Quadbrick"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 5; } }

    /// <summary>
    /// A 2×2 block of polished stone in b1, b2, c1 and c2 yields four quadbricks. No slot in the a
    /// row or column 3 is used.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[1]
            {
                new Recipe
                {
                    name = "STDStone_Quadbrick",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 582,
                    b2 = 582,
                    b3 = 0,

                    c1 = 582,
                    c2 = 582,
                    c3 = 0,

                    result = StandardItems.BlockStack(596, 4)
                }
            };
        }
    }

    /// <summary>
    /// Column 2 and row 9 are used on every face. That is the same column as mortar but one row
    /// further on.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 2,
                PX_Y = 9,

                NX_X = 2,
                NX_Y = 9,

                PY_X = 2,
                PY_Y = 9,

                NY_X = 2,
                NY_Y = 9,

                PZ_X = 2,
                PZ_Y = 9,

                NZ_X = 2,
                NZ_Y = 9
            };
        }
    }
}
