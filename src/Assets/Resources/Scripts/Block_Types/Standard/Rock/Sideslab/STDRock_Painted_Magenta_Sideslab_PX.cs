/*
 * Defines magenta painted rock sideslab 508, the parent of variants 509, 510 and 511, which
 * override only their ID, recipe and chunk mesh. HeightDirectionCheck picks one of these four IDs
 * from a direction string. Every variant shares one single-voxel mesh and drops 508 when
 * collected.
 */
using UnityEngine;

public class STDRock_Painted_Magenta_Sideslab_PX : STDRock_Painted_Magenta
{
    public override ushort blockID => 508;
    public override string blockName => "Magenta Painted Rock Sideslab";
    public override bool solid => false;

    /// <summary>
    /// Three 498 blocks down column a yield three of 508; only this base class carries the recipe.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Magenta_Sideslab",
            a1 = 498, a2 = 0, a3 = 0,
            b1 = 498, b2 = 0, b3 = 0,
            c1 = 498, c2 = 0, c3 = 0,
            result = StandardItems.BlockStack(508, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.SideHalfBlock(mesh, UVSet); }
    /// <summary>
    /// Direction strings map in pairs to an ID, so "n" returns 510. Any other string, including
    /// null, returns the calling instance's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "n":
            case "ne":
                return 510;
            case "e":
            case "se":
                return 508;
            case "s":
            case "sw":
                return 511;
            case "w":
            case "nw":
                return 509;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Collecting any variant gives 508, so only one sideslab item exists.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(508, 1); }
}
