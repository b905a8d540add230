/*
 * Defines stone brick (568), crafted from plain stone, and two shapes built on it: the brick
 * pillar 575 and the brick side slab family 578 to 581. The brick class supplies the block type,
 * sound, dig time and textures that the shapes inherit. The shapes override recipes, results,
 * outputs, solid, Draw and the drop. Among the side slabs, only the PX class holds a recipe and
 * the direction table; its three subclasses change only blockID, Draw and a null recipe list.
 */
using UnityEngine;

/// <summary>
/// Has no CollectResult override, so mining a brick uses BlockData's drop, while both shapes
/// override it.
/// </summary>
public class STDStone_Bricks : BlockData
{
    public override ushort blockID { get { return 568; } }
    public override string blockName { get { return "Stone Brick"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 5f; } }

    /// <summary>
    /// A 2×2 square of stone (ID 1) in b1, b2, c1 and c2 yields four bricks. It is the only recipe
    /// here with a yield of four.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Bricks", a1 = 0, a2 = 0, a3 = 0, 
                                                            b1 =  1, b2 =  1, b3 = 0, 
                                                            c1 =  1, c2 =  1, c3 = 0,
                                                            result = StandardItems.BlockStack(568, 4) },
    }; } }

    /// <summary>
    /// Uses the same coordinate pair (3, 9) on all six faces; the pillar and the side slabs inherit
    /// it.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {

                PX_X = 3,
                PX_Y = 9,
                NX_X = 3,
                NX_Y = 9,
                PY_X = 3,
                PY_Y = 9,
                NY_X = 3,
                NY_Y = 9,
                PZ_X = 3,
                PZ_Y = 9,
                NZ_X = 3,
                NZ_Y = 9
            };
        }
    }
}

public class STDStone_Bricks_Pillar : STDStone_Bricks
{
    public override ushort blockID { get { return 575; } }
    public override string blockName { get { return "Stone Brick Pillar"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Two bricks (568) stacked in b2 and c2 yield one pillar of 575.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Bricks_Pillar", a1 = 0, a2 = 0, a3 = 0, 
                                                        b1 = 0, b2 = 568                , b3 = 0, 
                                                        c1 = 0, c2 = 568                , c3 = 0,
                                                        result = StandardItems.BlockStack(575, 1) },
    }; } }
    /// <summary>
    /// Both return null, overriding what BlockData returns to the brick base.
    /// </summary>
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Pillar(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Pillar(mesh, UVSet); }
    /// <summary>
    /// Because blockID is virtual, the drop is 575.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(blockID, 1); }
}

public class STDStone_Bricks_Sideslab_PX : STDStone_Bricks
{
    public override ushort blockID { get { return 578; } }
    public override string blockName { get { return "Stone Brick Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three bricks down the left column (a1, b1, c1) yield three side slabs of 578.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] {
        new Recipe {    name = "STDStone_Bricks_Sideslab", a1 = 568, a2 = 0, a3 = 0, 
                                                    b1 = 568, b2 = 0, b3 = 0, 
                                                    c1 = 568, c2 = 0, c3 = 0,
                                                    result = StandardItems.BlockStack(578, 3) },
    }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet); }
    /// <summary>
    /// None of the subclasses overrides this, so one standalone mesh serves all four orientations.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.SideHalfBlock(mesh, UVSet); }
    /// <summary>
    /// Reads only the direction and never reads height or yPos. n and ne give 580 (PZ), e and se
    /// 578 (PX), s and sw 581 (NZ), w and nw 579 (NX). Other strings, null included, keep the
    /// caller's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 580;
            case "e":
            case "se":
                return 578;
            case "s":
            case "sw":
                return 581;
            case "w":
            case "nw":
                return 579;

            default:
                return blockID;
        }
    }
    /// <summary>
    /// All four orientations inherit this and drop 578.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(578, 1); }
}

public class STDStone_Bricks_Sideslab_NX : STDStone_Bricks_Sideslab_PX
{
    public override ushort blockID { get { return 579; } }
    /// <summary>
    /// Null, so only Sideslab_PX offers the recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet); }
}

public class STDStone_Bricks_Sideslab_PZ : STDStone_Bricks_Sideslab_PX
{
    public override ushort blockID { get { return 580; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet); }
}

public class STDStone_Bricks_Sideslab_NZ : STDStone_Bricks_Sideslab_PX
{
    public override ushort blockID { get { return 581; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet); }
}
